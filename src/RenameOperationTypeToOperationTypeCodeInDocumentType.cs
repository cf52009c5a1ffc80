/*
 * Renames the OperationType column of the DocumentTypes table to OperationTypeCode when the
 * migration is applied, and renames it back when it is reverted.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250616171500_RenameOperationTypeToOperationTypeCodeInDocumentType")]
    public partial class RenameOperationTypeToOperationTypeCodeInDocumentType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename rather than a drop and add keeps the values already stored in the column.
            migrationBuilder.RenameColumn(name: "OperationType", table: "DocumentTypes", newName: "OperationTypeCode");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Swaps the names used in Up, so reverting returns the column to its earlier name.
            migrationBuilder.RenameColumn(name: "OperationTypeCode", table: "DocumentTypes", newName: "OperationType");
        }
    }
}
