/*
 * Runs two checks against an Identity store on a temporary SQLite database: that seeding leaves no
 * users, and that two users created through the user manager are both stored. The failure count is
 * printed and returned as the exit code.
 */
#:project ../src
#:package Microsoft.EntityFrameworkCore.Sqlite@10.0.15
#:property PublishAot=false
using Domain;
using EFData;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

var services = new ServiceCollection()
    .AddDbContext<DataContext>(o => o.UseSqlite($"Data Source={Path.GetTempFileName()}"))
    .AddIdentityCore<AppUser>().AddEntityFrameworkStores<DataContext>().Services.BuildServiceProvider();
var context = services.GetRequiredService<DataContext>();
var users = services.GetRequiredService<UserManager<AppUser>>();
context.Database.EnsureCreated();

await DataSeed.SeedDataAsync(context, users);
var seedLeavesStore = !context.Users.Any();
await users.CreateAsync(new AppUser { UserName = "ann" });
await users.CreateAsync(new AppUser { UserName = "bob" });
var usersStored = context.Users.Count(u => u.UserName == "ann" || u.UserName == "bob") == 2;

// If both checks pass, failed is 0, which is also the exit code.
var failed = (seedLeavesStore ? 0 : 1) + (usersStored ? 0 : 1);
Console.WriteLine($"{2 - failed} passed, {failed} failed");
return failed;
