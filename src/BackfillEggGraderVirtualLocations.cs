/*
 * Migration that gives each egg grader without a virtual location a new virtual, egg-receiving
 * location named after it. Rolling back deletes every virtual location linked to a grader.
 */
namespace Migrations.SqlServer.Data.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Shared.Data.DbContexts;

    [DbContext(typeof(AppDbContext))]
    [Migration("20251006154149_BackfillEggGraderVirtualLocations")]
    public partial class BackfillEggGraderVirtualLocations : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // NOT EXISTS makes reruns harmless, because a grader that already has a virtual
            // location is skipped. NEWID gives each inserted row its own key.
            migrationBuilder.Sql(@"
                INSERT INTO [Locations] ([Id], [Name], [EggGraderId], [IsVirtual], [ReceivesEggs])
                SELECT NEWID(), eg.[Name], eg.[Id], 1, 1
                FROM [EggGraders] eg
                WHERE NOT EXISTS (SELECT 1 FROM [Locations] l WHERE l.[EggGraderId] = eg.[Id] AND l.[IsVirtual] = 1);
            ");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This deletes all virtual grader-linked locations, including any that existed before
            // Up ran, not only the rows Up inserted.
            migrationBuilder.Sql(@"DELETE FROM [Locations] WHERE [IsVirtual] = 1 AND [EggGraderId] IS NOT NULL;");
        }
    }
}
