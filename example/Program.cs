/*
 * Sets up an AceContext over an in-memory SQLite connection and seeds it with one company, one
 * person class, two persons in divisions "12" and "7", three cards (one with a deletion date) and
 * two photos. It then reads the rows back through the repositories. A signed-in user with one
 * granted-division claim is built by hand, and PermissionsHelper turns that claim into division
 * ids. Those ids go to PhotoRepository, so P1's photo is expected and P2's is not. The seed must
 * be saved and the tracker cleared before any lookup runs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security.Claims;
using System.Threading.Tasks;
using Ixdalin.Ace.Infrastructure;
using Ixdalin.Ace.Infrastructure.Common;
using Ixdalin.Ace.Infrastructure.Models;
using Ixdalin.Ace.Infrastructure.Repositories;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace Example
{
    /// <summary>
    /// Does a caller's part: hands AceContext its options (SQLite in-memory, the stand-in for SQL
    /// Server), adds rows, and reads them back through the repositories and PermissionsHelper.
    /// </summary>
    public static class Program
    {
        public static async Task Main()
        {
            // The in-memory database lives only while this connection is open, so it is opened
            // here and handed to the context; otherwise the schema would vanish when EF Core
            // closed its own connection.
            using var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            using var context = new AceContext(new DbContextOptionsBuilder<AceContext>().UseSqlite(connection).Options);
            // EnsureCreated builds the tables straight from the AceContext model, with no
            // migrations.
            context.Database.EnsureCreated();

            var now = DateTime.Now;
            context.AddRange(
                new Companies { Companyid = "CO1", Name = "Acme Security", Reviser = "example", Datecreated = now },
                new Persclasses { Persclassid = "PC1", Persclasstype = "E", Displaytext = "Employee" },
                new Persons { Persid = "P1", Clientid = "12", Companyid = "CO1", Persclassid = "PC1", Persclass = "E", Firstname = "Ada", Lastname = "North", Reviser = "example", Datecreated = now },
                new Persons { Persid = "P2", Clientid = "7", Companyid = "CO1", Persclassid = "PC1", Persclass = "E", Firstname = "Sam", Lastname = "South", Reviser = "example", Datecreated = now },
                new Cards { Cardid = "C1", Persid = "P1", Cardno = "000101", Reviser = "example", Datecreated = now },
                new Cards { Cardid = "C2", Persid = "P1", Cardno = "000102", Reviser = "example", Datecreated = now, Datedeleted = now },
                new Cards { Cardid = "C3", Persid = "P2", Cardno = "000201", Reviser = "example", Datecreated = now },
                new Photos { Id = "PH1", Persid = "P1", Imagetype = "image/jpeg", Image = new byte[] { 0xFF, 0xD8, 0xFF }, Reviser = "example", Datecreated = now },
                new Photos { Id = "PH2", Persid = "P2", Imagetype = "image/png", Image = new byte[] { 0x89, 0x50 }, Reviser = "example", Datecreated = now });
            context.SaveChanges();
            // Clearing detaches the seeded entities, so the repositories' results, including
            // navigations such as Company and Cards, come from real queries and not from tracked
            // instances.
            context.ChangeTracker.Clear();

            // After sign-in ASP.NET Core hands the request's user with a granted-division claim.
            // The claim type is private to the library, so it is read from there, not copied.
            var claimType = (string)typeof(PermissionsHelper)
                .GetField("GrantedDivisionClaimType", BindingFlags.NonPublic | BindingFlags.Static)
                .GetValue(null);
            // The claim value "12,North" yields division "12", since PermissionsHelper keeps the
            // text before the comma.
            var accessor = new HttpContextAccessor
            {
                HttpContext = new DefaultHttpContext
                {
                    User = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(claimType, "12,North") }, "example"))
                }
            };

            // The person is expected with its company and only its undeleted cards, so the output
            // lists 000101 and not C2's 000102.
            var person = await new PersonRepository(context).GetAsync("P1");
            Console.WriteLine($"Person P1: {person.Firstname} {person.Lastname}, company {person.Company.Name}, "
                + $"cards {string.Join(", ", person.Cards.Select(c => c.Cardno))}");

            var cards = new CardRepository(context);
            var card = await cards.GetAsync("C1");
            Console.WriteLine($"Card C1: number {card.Cardno}, person {card.Persid}");
            // C2 carries a deletion date, so the lookup is expected to return null and print "not
            // found".
            Console.WriteLine($"Card C2 (soft-deleted): {((await cards.GetAsync("C2")) == null ? "not found" : "found")}");

            // ToList evaluates the claims once, and the same list is reused for both photo
            // lookups.
            var divisionIds = PermissionsHelper.GetUserDivisionIds(accessor).ToList();
            Console.WriteLine($"Granted divisions: {string.Join(", ", divisionIds)}");

            var photos = new PhotoRepository(context);
            foreach (var persId in new[] { "P1", "P2" })
            {
                // With ids ["12"], P1 (Clientid 12) gives PH1 with Pers loaded, while P2 (Clientid
                // 7) is expected to give null.
                var photo = await photos.GetAsync(persId, divisionIds);
                Console.WriteLine(photo == null
                    ? $"Photo of {persId}: none in the granted divisions"
                    : $"Photo of {persId}: {photo.Id}, {photo.Imagetype}, {photo.Image.Length} bytes, division {photo.Pers.Clientid}");
            }
        }
    }
}
