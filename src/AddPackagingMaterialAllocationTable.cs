/*
 * Creates a table that records a quantity of one product allocated to one document, keyed by its
 * own Guid. Up builds the table with two foreign keys, and Down drops it again.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Shared.Data.DbContexts;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250710120000_AddPackagingMaterialAllocationTable")]
    public partial class AddPackagingMaterialAllocationTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No column passes a nullable flag, so all four columns are created as required and
            // every insert must supply each value.
            migrationBuilder.CreateTable(name: "PackagingMaterialAllocations", columns: table => new
            {
                Id = table.Column<Guid>(),
                DocumentId = table.Column<Guid>(),
                ProductId = table.Column<Guid>(),
                Quantity = table.Column<int>()
            }, constraints: table =>
            {
                table.PrimaryKey("PK_PackagingMaterialAllocations", x => x.Id);
                // Cascade delete means removing a document also removes all of its allocation
                // rows.
                table.ForeignKey("FK_PackagingMaterialAllocations_Documents_DocumentId", x => x.DocumentId, "Documents", "Id", onDelete: ReferentialAction.Cascade);
                // With no delete action given, a product still referenced by allocations cannot be
                // deleted.
                table.ForeignKey("FK_PackagingMaterialAllocations_Products_ProductId", x => x.ProductId, "Products", "Id");
            });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its keys and any stored allocations.
            migrationBuilder.DropTable(name: "PackagingMaterialAllocations");
        }
    }
}
