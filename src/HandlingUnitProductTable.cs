/*
 * Schema migration that adds a HandlingUnitProducts table pairing handling units with products and
 * a quantity. Up creates the table with its keys, and Down drops it, which undoes Up.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations;
/// <inheritdoc />
[DbContext(typeof(AppDbContext))]
[Migration("20250520120000_HandlingUnitProductTable")]
public partial class HandlingUnitProductTable : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.CreateTable(name: "HandlingUnitProducts", columns: table => new
        {
            Id = table.Column<Guid>(),
            HandlingUnitId = table.Column<Guid>(),
            ProductId = table.Column<Guid>(),
            Quantity = table.Column<int>()
        }, constraints: table =>
        {
            // Id alone is the key, so one handling unit can hold several rows for the same
            // product.
            table.PrimaryKey("PK_HandlingUnitProducts", x => x.Id);
            // Deleting a handling unit also deletes its rows here.
            table.ForeignKey("FK_HandlingUnitProducts_HandlingUnits_HandlingUnitId", x => x.HandlingUnitId, "HandlingUnits", "Id", onDelete: ReferentialAction.Cascade);
            // No delete action is set, so the database rejects deleting a product that rows here
            // still reference.
            table.ForeignKey("FK_HandlingUnitProducts_Products_ProductId", x => x.ProductId, "Products", "Id");
        });
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping the table removes its keys and all stored quantities with it.
        migrationBuilder.DropTable(name: "HandlingUnitProducts");
    }
}
