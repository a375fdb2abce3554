/*
 * Builds a SQL Server migrator and checks the SQL text it scripts. The forward test scripts every
 * migration from an empty database, and the rollback test scripts back down from the named
 * migration.
 */
namespace Migrations.Tests;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Migrations.Sqlite;
using Xunit;


public class MigrationScriptTests
{
    const string Mappings = "[document_type_document_status_mappings]";

    /// <summary>
    /// Each call asks the factory, with no arguments, for a new context and takes its migrator, so
    /// the two tests share no state.
    /// </summary>
    static IMigrator Migrator() => new SqlServerDbContextFactory().CreateDbContext( [] ).GetService<IMigrator>();

    [Fact]
    public void ScriptAddsEachColumnInOrder()
    {
        string _script = Migrator().GenerateScript();

        // IndexOf returns -1 when the statement is missing, so the assertion below must pass
        // before this index is used to check order.
        int _devices = _script.IndexOf( "ALTER TABLE [devices] ADD [PublicKey] bigint NOT NULL DEFAULT CAST(0 AS bigint);" );
        Assert.True( _devices >= 0 );
        Assert.Contains( "ALTER TABLE [audit_devices] ADD [PublicKey] bigint NOT NULL DEFAULT CAST(0 AS bigint);", _script );
        foreach ( string _column in new[] { "MovesIncoming", "MovesOutgoing", "CanBeCanceled" } )
        {
            // A missing statement gives -1, which fails the comparison, so this one check covers
            // both presence and ordering.
            Assert.True( _script.IndexOf( $"ALTER TABLE {Mappings} ADD [{_column}] bit NOT NULL DEFAULT CAST(0 AS bit);" ) > _devices );
        }
    }

    [Fact]
    public void RollBackDropsEachColumn()
    {
        // Because the target comes before the source, the script runs down migrations from the
        // named one back to the initial database.
        string _script = Migrator().GenerateScript( "20250401101622_AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping", Migration.InitialDatabase );

        Assert.Contains( "ALTER TABLE [devices] DROP COLUMN [PublicKey];", _script );
        Assert.Contains( "ALTER TABLE [audit_devices] DROP COLUMN [PublicKey];", _script );
        foreach ( string _column in new[] { "MovesIncoming", "MovesOutgoing", "CanBeCanceled" } )
        {
            Assert.Contains( $"ALTER TABLE {Mappings} DROP COLUMN [{_column}];", _script );
        }
    }
}
