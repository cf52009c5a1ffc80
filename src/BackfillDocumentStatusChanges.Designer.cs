using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(Shared.Data.DbContexts.AppDbContext))]
    [Migration("20250801110920_BackfillDocumentStatusChanges")]
    public class BackfillDocumentStatusChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Backfill existing documents: create initial status changes for documents that don't have any status changes yet
            migrationBuilder.Sql(@"
                INSERT INTO [DocumentStatusChanges] ([Id], [DocumentId], [Status], [AtUtc], [Note], [CreatedBy], [UpdatedBy], [CreatedAtUtc], [UpdatedAtUtc], [TimeZone])
                SELECT 
                    NEWID() as Id,
                    d.[Id] as DocumentId,
                    'received' as Status,
                    d.[CreatedAtUtc] as AtUtc,
                    N'Initial creation of document' as Note,
                    d.[CreatedBy],
                    d.[CreatedBy] as UpdatedBy,
                    d.[CreatedAtUtc],
                    d.[CreatedAtUtc] as UpdatedAtUtc,
                    'System' as TimeZone
                FROM [Documents] d
                WHERE NOT EXISTS (
                    SELECT 1 
                    FROM [DocumentStatusChanges] dsc 
                    WHERE dsc.[DocumentId] = d.[Id]
                );
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Remove the backfilled status changes (only the initial ones we created)
            migrationBuilder.Sql(@"
                DELETE FROM [DocumentStatusChanges] 
                WHERE [Note] = N'Initial creation of document';
            ");
        }
    }
}
