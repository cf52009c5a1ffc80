/*
 * Checks the SQL Server script generated for each listed migration in both directions. Each case
 * builds a context through the design-time factory and finds the migration just before the given
 * id. It then asks the migrator for an upgrade script from that predecessor to the id and a
 * downgrade script back again. Each script must contain its expected fragment.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace Migrations.SqlServer.Tests;

public class MigrationScriptTests
{
    [Theory]
    [InlineData("20250505120000_AddStockTrackingTypeToProduct", "ADD [StockTrackingType] int NOT NULL DEFAULT 0", "DROP COLUMN [StockTrackingType]")]
    [InlineData("20250506111018_UpdateProductsStockTrackingType", "SET [StockTrackingType] = 1 WHERE [StockTrackingType] = 0", "SET [StockTrackingType] = 0")]
    [InlineData("20250520120000_HandlingUnitProductTable", "REFERENCES [HandlingUnits] ([Id]) ON DELETE CASCADE", "DROP TABLE [HandlingUnitProducts]")]
    [InlineData("20250603141220_AddPackSpecLevel", "ADD [Level] int NOT NULL DEFAULT 0", "DROP COLUMN [Level]")]
    [InlineData("20250616171500_RenameOperationTypeToOperationTypeCodeInDocumentType", "[OperationType]', N'OperationTypeCode'", "[OperationTypeCode]', N'OperationType'")]
    [InlineData("20250710120000_AddPackagingMaterialAllocationTable", "REFERENCES [Documents] ([Id]) ON DELETE CASCADE", "DROP TABLE [PackagingMaterialAllocations]")]
    [InlineData("20250801110920_BackfillDocumentStatusChanges", "INSERT INTO [DocumentStatusChanges]", "DELETE FROM [DocumentStatusChanges]")]
    [InlineData("20250901120000_BackfillCodeInDriver", "SET [Code] = UPPER([Name]) WHERE [Code] IS NULL", "SET [Code] = NULL WHERE [Code] = UPPER([Name])")]
    [InlineData("20251002113153_MigrateCustomerAddressFieldsToCustomerAddressTable", "c.[Street], c.[City], c.[PostalCode]", "DELETE ca FROM [CustomerAddresses]")]
    [InlineData("20251006100000_AddReceivesEggsToLocation", "ADD [ReceivesEggs] bit NOT NULL DEFAULT CAST(0 AS bit)", "DROP COLUMN [ReceivesEggs]")]
    [InlineData("20251006154149_BackfillEggGraderVirtualLocations", "eg.[Name], eg.[Id], 1, 1", "WHERE [IsVirtual] = 1 AND [EggGraderId] IS NOT NULL")]
    public void StepScriptsUpAndDown(string id, string up, string down)
    {
        using var context = new AppDbContextFactory().CreateDbContext([]);
        // GetMigrations returns the migration ids in the order they are applied, so neighbouring
        // entries are consecutive steps.
        var ids = context.Database.GetMigrations().ToList();
        // Index 0 or an id missing from the list (IndexOf gives -1) falls back to InitialDatabase,
        // meaning the empty database; for an id at index 3, previous is ids[2].
        var previous = ids.IndexOf(id) > 0 ? ids[ids.IndexOf(id) - 1] : Migration.InitialDatabase;
        var migrator = context.GetService<IMigrator>();
        // The from/to order selects direction: previous to id produces the migration's Up SQL, and
        // the swapped call below produces its Down SQL.
        Assert.Contains(up, migrator.GenerateScript(previous, id));
        Assert.Contains(down, migrator.GenerateScript(id, previous));
    }
}
