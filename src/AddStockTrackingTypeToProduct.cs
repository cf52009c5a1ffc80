#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.SqlServer.Data.Migrations;

public partial class AddStockTrackingTypeToProduct : global::Microsoft.EntityFrameworkCore.Migrations.Migration
{
}
