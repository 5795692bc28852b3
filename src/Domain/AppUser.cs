/*
 * Declares the application's user type, which adds nothing to the Identity user.
 */
using Microsoft.AspNetCore.Identity;

namespace Domain
{
    public class AppUser : IdentityUser
    {
    }
}
