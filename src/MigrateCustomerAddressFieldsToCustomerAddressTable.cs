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

	public MigrateCustomerAddressFieldsToCustomerAddressTable() {
	}

}
