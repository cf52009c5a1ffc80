/*
 * Adds a non-nullable integer Level column to the PackSpecs table when the migration is applied,
 * and removes it again when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250603141220_AddPackSpecLevel")]
    public partial class AddPackSpecLevel : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default of 0 fills the new column for rows that already exist.
            migrationBuilder.AddColumn<int>(name: "Level", table: "PackSpecs", defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Undoes Up, and any stored Level values are lost.
            migrationBuilder.DropColumn(name: "Level", table: "PackSpecs");
        }
    }
}
