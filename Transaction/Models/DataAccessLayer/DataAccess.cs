using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Transaction.Models.DataAccessLayer
{
    /// <summary>
    /// What the eight data-access classes share: the program's connection string and the saving of
    /// the record a form holds. Each call works in contexts of its own, so nothing stays tracked
    /// between calls.
    /// </summary>
    internal static class DataAccess
    {
        /// <summary>
        /// The contexts put the year database (the company database for chambers and contracts)
        /// in place of master.
        /// </summary>
        internal const string ConnString = "Data Source=.;Initial Catalog=master;Integrated Security=True";

        /// <summary>
        /// Saves the record graph of a form through db. The root is added (held is null) or
        /// updated. Its detail rows, reached through collections from the root or from another
        /// detail row, are added when their key is 0, updated when the record still has them in
        /// the database, and added anew when it no longer has them. Rows the record has in the
        /// database but the graph lacks are removed. Rows the details refer to (a challan line, a
        /// bill) are left as they are, except for the columns named in changed ("Type.Column").
        /// held is a context into which the caller has loaded the record with its detail rows.
        /// </summary>
        internal static void Save(DbContext db, object root, DbContext held, params string[] changed)
        {
            List<EntityEntry> stored = held == null ? new List<EntityEntry>() : held.ChangeTracker.Entries().ToList();
            HashSet<object> rows = new HashSet<object>();

            db.ChangeTracker.AutoDetectChangesEnabled = false;
            db.ChangeTracker.TrackGraph(root, node =>
            {
                EntityEntry entry = node.Entry;
                if (node.SourceEntry == null)
                {
                    entry.State = held == null ? EntityState.Added : EntityState.Modified;
                    rows.Add(entry.Entity);
                    return;
                }
                int key = Key(entry);
                // Another instance of a row already tracked, e.g. the same bill behind two lines.
                if (key != 0 && db.ChangeTracker.Entries().Any(e => Same(e, entry)))
                {
                    return;
                }
                if (node.InboundNavigation.IsCollection())
                {
                    if (!rows.Contains(node.SourceEntry.Entity))
                    {
                        return;
                    }
                    if (key == 0)
                    {
                        entry.State = EntityState.Added;
                    }
                    else if (stored.Any(e => Same(e, entry)))
                    {
                        entry.State = EntityState.Modified;
                    }
                    else
                    {
                        // A line the form still shows though the database lost it (a blank line
                        // a Save stored and the form's SQL then deleted) is added like a new one.
                        entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue = 0;
                        entry.State = EntityState.Added;
                    }
                    rows.Add(entry.Entity);
                }
                else
                {
                    entry.State = EntityState.Unchanged;
                    foreach (string column in changed.Where(c => c.StartsWith(entry.Metadata.ClrType.Name + ".")))
                    {
                        entry.Property(column.Substring(column.IndexOf('.') + 1)).IsModified = true;
                    }
                }
            });

            if (held != null)
            {
                foreach (EntityEntry e in stored)
                {
                    if (e.State != EntityState.Detached && !db.ChangeTracker.Entries().Any(t => Same(t, e)))
                    {
                        held.Remove(e.Entity);
                    }
                }
                held.SaveChanges();
            }
            db.SaveChanges();
        }

        private static int Key(EntityEntry entry)
        {
            return Convert.ToInt32(entry.Property(entry.Metadata.FindPrimaryKey().Properties[0].Name).CurrentValue);
        }

        private static bool Same(EntityEntry a, EntityEntry b)
        {
            return a.Entity.GetType() == b.Entity.GetType() && Key(a) == Key(b);
        }
    }
}
