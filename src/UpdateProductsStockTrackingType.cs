/*
 * Entity Framework Core migration that rewrites product stock tracking values with raw SQL: Up
 * moves rows from None to Quantity, and Down sets every row to None.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;
using Shared.Models.Enums;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250506111018_UpdateProductsStockTrackingType")]
    public partial class UpdateProductsStockTrackingType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The enum members are cast to int and written into the SQL as number literals, and
            // rows holding any other value keep it.
            migrationBuilder.Sql($"UPDATE [Products] SET [StockTrackingType] = {(int)StockTrackingType.Quantity} WHERE [StockTrackingType] = {(int)StockTrackingType.None}");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // With no WHERE clause, every product row becomes None, whatever value it holds.
            migrationBuilder.Sql($"UPDATE [Products] SET [StockTrackingType] = {(int)StockTrackingType.None}");
        }
    }
}
