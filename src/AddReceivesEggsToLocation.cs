/*
 * Adds a required boolean ReceivesEggs column to the Locations table when applied, and removes it
 * when rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20251006100000_AddReceivesEggsToLocation")]
    public partial class AddReceivesEggsToLocation : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get the default of false, so every current location starts out not
            // receiving eggs.
            migrationBuilder.AddColumn<bool>(name: "ReceivesEggs", table: "Locations", defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any stored ReceivesEggs values are lost on rollback.
            migrationBuilder.DropColumn(name: "ReceivesEggs", table: "Locations");
        }
    }
}
