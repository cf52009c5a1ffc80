/*
 * Copies each customer's street, city and postal code into a new CustomerAddresses row, and
 * deletes matching rows when rolled back.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;
using Microsoft.EntityFrameworkCore.Infrastructure;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.SqlServer.Data.Migrations;

/// <inheritdoc />
[DbContext(typeof(AppDbContext))]
[Migration("20251002113153_MigrateCustomerAddressFieldsToCustomerAddressTable")]
public partial class MigrateCustomerAddressFieldsToCustomerAddressTable : Migration {

	protected override void Up(MigrationBuilder migrationBuilder) {
		// Customers who already have any address row are skipped, so a rerun adds no duplicates;
		// each new row gets a fresh GUID.
		migrationBuilder.Sql(@"
			INSERT INTO [CustomerAddresses] ([Id], [CustomerId], [Street], [City], [PostalCode])
			SELECT NEWID(), c.[Id], c.[Street], c.[City], c.[PostalCode]
			FROM [Customers] c
			WHERE NOT EXISTS (SELECT 1 FROM [CustomerAddresses] ca WHERE ca.[CustomerId] = c.[Id]);
		");
	}

	protected override void Down(MigrationBuilder migrationBuilder) {
		// Only rows whose three fields equal the customer's current values are deleted; under
		// default NULL comparison, rows with any NULL among them are kept.
		migrationBuilder.Sql(@"
			DELETE ca FROM [CustomerAddresses] ca
			INNER JOIN [Customers] c ON c.[Id] = ca.[CustomerId]
			WHERE ca.[Street] = c.[Street] AND ca.[City] = c.[City] AND ca.[PostalCode] = c.[PostalCode];
		");
	}

}
