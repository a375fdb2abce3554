namespace Migrations.Sqlite;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

using Shared.Data.DbContexts;


/// <summary>
/// Design-time tools find this factory through the interface to build the context.
/// </summary>
public class SqlServerDbContextFactory : IDesignTimeDbContextFactory<AppDbContext>
{
    public AppDbContext CreateDbContext( string[] args )
    {
        DbContextOptionsBuilder<AppDbContext> _optionsBuilder = new DbContextOptionsBuilder<AppDbContext>();

        // Migrations are generated into and loaded from the named assembly, so the name must match
        // the migrations project's assembly.
        _optionsBuilder.UseSqlServer( "", b => { b.MigrationsAssembly( "Migrations.SqlServer" ); } );

        return new AppDbContext( _optionsBuilder.Options );
    }
}
