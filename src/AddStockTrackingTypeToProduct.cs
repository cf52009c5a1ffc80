/*
 * Schema migration that adds an integer StockTrackingType column to the Products table; Down
 * undoes it by dropping the column.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations;

[DbContext(typeof(AppDbContext))]
[Migration("20250505120000_AddStockTrackingTypeToProduct")]
public partial class AddStockTrackingTypeToProduct : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Existing rows get 0, because the column is added as non-nullable.
        migrationBuilder.AddColumn<int>(name: "StockTrackingType", table: "Products", defaultValue: 0);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping the column deletes any values stored in it.
        migrationBuilder.DropColumn(name: "StockTrackingType", table: "Products");
    }
}
