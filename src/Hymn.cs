/*
 * Maps four SQL tables to classes through PetaPoco and wraps each table in a controller whose
 * methods open their own connection from the named connection string and run one statement. A hymn
 * row owns its chorus lines in tblChorus, its verse links in tblHymnVerse and its verse lines in
 * tblVerse, and each of those child rows stores the hymn's number in its Id column. No method
 * removes rows from another table, so clearing a hymn's children takes one delete call per table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PetaPoco;

namespace ZennoVio
{
    /// <summary>
    /// Because the key is auto-increment, Insert lets the database assign Id and PetaPoco writes
    /// the new value back into the passed object.
    /// </summary>
    [TableName("tblHymn")]
    [PrimaryKey("Id", autoIncrement = true)]
    class Hymn
    {
        public int Id { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// As a result column it is filled by queries that return it but is left out of Insert and
        /// Update.
        /// </summary>
        [ResultColumn]
        public string IdTitle { get; set; }
    }
    /// <summary>
    /// One row per verse of a hymn, where Id holds the hymn's Id and VId the verse number.
    /// </summary>
    [TableName("tblHymnVerse")]
    class THymnVerse
    {
        public int Id { get; set; }
        public int VId { get; set; }
    }
    /// <summary>
    /// One row per line of a verse, found by the pair of hymn Id and VId and ordered by VLineNo.
    /// </summary>
    [TableName("tblVerse")]
    class TVerse
    {
        public int Id { get; set; }
        public int VId { get; set; }
        public int VLineNo { get; set; }
        public string VLine { get; set; }
    }
    /// <summary>
    /// Id is the hymn's Id rather than a generated key, so callers must set it before CreateItem;
    /// one row is stored per chorus line.
    /// </summary>
    [TableName("tblChorus")]
    [PrimaryKey("Id", autoIncrement = false)]
    class TChorus
    {
        public int Id { get; set; }
        public int CLineNo { get; set; }
        public string CLine { get; set; }
    }
    class HymnController
    {
        public IEnumerable<Hymn> GetItems()
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                return db.Query<Hymn>("SELECT * FROM tblHymn");
            }
        }
        /// <summary>
        /// Counts rows whose Title matches exactly, so a result of 0 means the title is not yet
        /// used.
        /// </summary>
        public int GetCount(string Title)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                var list = db.Query<Hymn>("SELECT * FROM tblHymn WHERE Title = @0", Title);
                return list.Count();
            }
        }
        public IEnumerable<Hymn> GetItemsWithNumbers()
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                // Only Id and IdTitle are selected, so Title stays null in these objects; for
                // example, Id 12 with Title "Abide" gives IdTitle "12 Abide".
                return db.Query<Hymn>("SELECT Id, CONVERT(NVarchar (10), Id) + ' ' + Title AS IdTitle FROM tblHymn");
            }

        }
        public IEnumerable<Hymn> GetSelectedHymns(string strText)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                // The SQL starts at WHERE, so PetaPoco builds the SELECT from the class's table
                // mapping; the search text is wrapped in % signs to match it anywhere in the
                // title.
                return db.Fetch<Hymn>("WHERE Title LIKE @0", "%" + strText + "%");
            }

        }
        public Hymn GetItem(int Id)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                // Single throws when no row or more than one row has this Id.
                return db.Fetch<Hymn>("SELECT * FROM tblHymn WHERE Id = @0", Id).Single();
            }

        }
        public Hymn GetHymnId(string title)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                // Single throws unless exactly one hymn has this title, so callers can check
                // GetCount first.
                return db.Fetch<Hymn>("SELECT * FROM tblHymn WHERE Title = @0", title).Single();
            }
        }
        public void CreateItem(Hymn t)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                db.Insert(t);
            }
        }
        public void UpdateItem(int HymnId, string Title)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                // The SQL puts the Id in @0 and the title in @1, the reverse of their order in the
                // SET clause, so arguments are passed as Id then Title.
                db.Update<Hymn>("SET Title = @1 WHERE Id = @0", HymnId, Title);
            }
        }
        public void DeleteHymn(int HymnId)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                // The second condition stops the delete for any Id of 260 or lower, where no row
                // is removed and no error is raised.
                db.Delete<Hymn>("WHERE Id = @0 AND Id > @1", HymnId, 260);
            }
        }
    }
    class HymnVerseController
    {
        public IEnumerable<THymnVerse> GetItems(int Id)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                return db.Query<THymnVerse>("SELECT * FROM tblHymnVerse WHERE Id = @0", Id);
            }
        }
        public void CreateItem(THymnVerse t)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                db.Insert(t);
            }
        }
        public void DeleteHymnVerse(int HymnId, int VerseId)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                // Removes only the link row for this verse; the verse's own lines in tblVerse are
                // kept and need VerseController.DeleteVerse.
                db.Delete<THymnVerse>("WHERE Id = @0 AND VId = @1", HymnId, VerseId);
            }
        }
        public void DeleteHymnAllVerse(int HymnId)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                db.Delete<THymnVerse>("WHERE Id = @0", HymnId);
            }
        }
    }
    class VerseController
    {
        public IEnumerable<TVerse> GetItems(int Id, int VId)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                // Returns the lines of one verse of one hymn, matched on both the hymn Id and the
                // verse number.
                return db.Query<TVerse>("SELECT * FROM tblVerse WHERE Id = @0 AND Vid = @1", Id, VId);
            }
        }
        public void CreateItem(TVerse t)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                db.Insert(t);
            }
        }
        public void DeleteVerse(int HymnId, int VerseId)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                db.Delete<TVerse>("WHERE Id = @0 AND VId = @1", HymnId, VerseId);
            }
        }
        public void DeleteAllVerses(int HymnId)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                db.Delete<TVerse>("WHERE Id = @0", HymnId);
            }
        }
    }
    class ChorusController
    {
        public IEnumerable<TChorus> GetItems(int Id)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                return db.Query<TChorus>("SELECT * FROM tblChorus WHERE Id = @0", Id);
            }
        }
        public int GetCount(int Id)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                // Counts the chorus lines stored for one hymn, so 0 means the hymn has no chorus.
                var list = db.Query<TChorus>("SELECT * FROM tblChorus WHERE Id = @0", Id);
                return list.Count();
            }

        }
        public void CreateItem(TChorus t)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                db.Insert(t);
            }
        }
        public void DeleteChorus(int HymnId)
        {
            using (var db = new PetaPoco.Database("ZennoVio.Properties.Settings.ConnSetting"))
            {
                // Removes every chorus line of the hymn at once, because all of them share the
                // hymn's Id.
                db.Delete<TChorus>("WHERE Id = @0", HymnId);
            }
        }
    }
    public class NavItems
    {
        public string item { get; set; }
    }
    public class TitleList
    {
        public int itemId { get; set; }
        public string itemText { get; set; }
    }
}
