/*
 * Fills missing driver codes with the upper-cased name, and on rollback clears codes that still
 * equal that value; SqlKata builds each statement as raw SQL text.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Data.SqlClient;
using SqlKata;
using SqlKata.Compilers;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250901120000_BackfillCodeInDriver")]
    public partial class BackfillCodeInDriver : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // UnsafeLiteral puts UPPER([Name]) into SET as SQL rather than as a bound value, so a
            // row with Name "ana" and a null Code gets Code "ANA".
            migrationBuilder.Sql(new SqlServerCompiler().Compile(new Query("Drivers").WhereNull("Code").AsUpdate(new { Code = new UnsafeLiteral("UPPER([Name])") })).ToString());
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(new SqlServerCompiler().Compile(new Query("Drivers").WhereRaw("[Code] = UPPER([Name])").AsUpdate(new { Code = new UnsafeLiteral("NULL") })).ToString());
        }
    }
}
