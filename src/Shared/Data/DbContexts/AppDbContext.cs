namespace Shared.Data.DbContexts;

using Microsoft.EntityFrameworkCore;


/// <summary>
/// The application's context: the migrations name it and the design-time factory builds it.
/// </summary>
public class AppDbContext : DbContext
{
    public AppDbContext( DbContextOptions<AppDbContext> options ) : base( options )
    {
    }
}
