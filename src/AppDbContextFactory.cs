/*
 * Design-time entry point that EF Core tools use to build the context against a local SQL Server
 * database with Windows authentication.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer;

public class AppDbContextFactory : IDesignTimeDbContextFactory<AppDbContext>
{
    public AppDbContext CreateDbContext(string[] args) =>
        new(new DbContextOptionsBuilder<AppDbContext>().UseSqlServer("Server=localhost;Database=App;Trusted_Connection=True;TrustServerCertificate=True").Options);
}
