/*
 * Entity Framework Core database context that inherits the ASP.NET Core Identity tables, keyed to
 * AppUser, configured by injected options.
 */
using Domain;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace EFData
{
    public class DataContext : IdentityDbContext<AppUser>
    {
        public DataContext(DbContextOptions<DataContext> options) : base(options)
        {
        }
    }
}
