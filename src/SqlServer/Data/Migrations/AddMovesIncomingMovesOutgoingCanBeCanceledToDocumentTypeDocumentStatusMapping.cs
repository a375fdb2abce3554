using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250401101622_AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping")]
    public partial class AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "MovesIncoming",
                table: "document_type_document_status_mappings",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "MovesOutgoing",
                table: "document_type_document_status_mappings",
                type: "bit",
                nullable: false,
                defaultValue: false);

            migrationBuilder.AddColumn<bool>(
                name: "CanBeCanceled",
                table: "document_type_document_status_mappings",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "MovesIncoming",
                table: "document_type_document_status_mappings");

            migrationBuilder.DropColumn(
                name: "MovesOutgoing",
                table: "document_type_document_status_mappings");

            migrationBuilder.DropColumn(
                name: "CanBeCanceled",
                table: "document_type_document_status_mappings");
        }
    }
}
