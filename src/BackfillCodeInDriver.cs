#nullable disable
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Data.SqlClient;
using SqlKata;
using SqlKata.Compilers;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    public partial class BackfillCodeInDriver : Migration
    {
    }
}
