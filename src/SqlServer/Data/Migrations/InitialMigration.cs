/*
 * EF Core migration for AppDbContext that adds a non-nullable bigint PublicKey column to the
 * devices and audit_devices tables in Up and drops both again in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations;

/// <summary>
/// InitialMigration
/// </summary>
[DbContext(typeof(AppDbContext))]
[Migration("20250328065447_InitialMigration")]
public partial class InitialMigration : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Rows already in the table get 0, because a NOT NULL column added to a populated table
        // needs a default value.
        migrationBuilder.AddColumn<long>(
            name: "PublicKey",
            table: "devices",
            type: "bigint",
            nullable: false,
            defaultValue: 0L);

        // Same definition as the devices column, including the 0 default.
        migrationBuilder.AddColumn<long>(
            name: "PublicKey",
            table: "audit_devices",
            type: "bigint",
            nullable: false,
            defaultValue: 0L);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Rolling back discards any PublicKey values stored since Up ran.
        migrationBuilder.DropColumn(
            name: "PublicKey",
            table: "devices");

        // Drops the audit_devices column added in Up.
        migrationBuilder.DropColumn(
            name: "PublicKey",
            table: "audit_devices");
    }
}
