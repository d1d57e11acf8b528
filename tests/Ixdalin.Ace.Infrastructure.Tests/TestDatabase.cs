using System;
using Ixdalin.Ace.Infrastructure;
using Ixdalin.Ace.Infrastructure.Models;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;

namespace Ixdalin.Ace.Infrastructure.Tests
{
    /// <summary>
    /// An AceContext on an in-memory SQLite database, the stand-in for SQL Server. The connection
    /// stays open for the test, since the database lives only as long as it does.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        private static readonly DateTime Created = new DateTime(2024, 1, 1);
        private readonly SqliteConnection _connection = new SqliteConnection("Data Source=:memory:");

        public TestDatabase()
        {
            _connection.Open();
            Context = new AceContext(new DbContextOptionsBuilder<AceContext>().UseSqlite(_connection).Options);
            Context.Database.EnsureCreated();
        }

        public AceContext Context { get; }

        /// <summary>
        /// Adds the rows, saves them and clears the change tracker, so that what the test reads
        /// next comes from the database.
        /// </summary>
        public void Save(params object[] rows)
        {
            Context.AddRange(rows);
            Context.SaveChanges();
            Context.ChangeTracker.Clear();
        }

        public static Persons Person(string persId, string clientId) =>
            new Persons { Persid = persId, Clientid = clientId, Lastname = "Last" + persId, Persclass = "E", Reviser = "test", Datecreated = Created };

        public static Cards Card(string cardId, string persId, DateTime? deleted = null) =>
            new Cards { Cardid = cardId, Persid = persId, Cardno = "No" + cardId, Reviser = "test", Datecreated = Created, Datedeleted = deleted };

        public static Photos Photo(string id, string persId) =>
            new Photos { Id = id, Persid = persId, Reviser = "test", Datecreated = Created, Image = new byte[] { 1, 2, 3 } };

        public static Devices Device(string id, string type, DateTime? deleted = null) =>
            new Devices { Id = id, Type = type, Reviser = "test", Datecreated = Created, Datedeleted = deleted };

        public static Devicegroups Group(string id, string type, string parentId) =>
            new Devicegroups { Devgroupid = id, Devgroup = "Group" + id, Type = type, Parentdevicegroup = parentId, Reviser = "test", Datecreated = Created };

        public static Devicesingroup Member(string id, string groupId, string deviceId) =>
            new Devicesingroup { Id = id, Devgroupid = groupId, Devid = deviceId, Datecreated = Created };

        public void Dispose()
        {
            Context.Dispose();
            _connection.Dispose();
        }
    }
}
