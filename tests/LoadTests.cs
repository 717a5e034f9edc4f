/*
 * Loading tests run on a fresh sample folder from NewFolder. One test opens the main window, then
 * checks the backup, the names and links built from the records, the six lists, the import window
 * and a failed reload. Another removes files and expects the folder check to stop before anything
 * loads. A third uses reflection to round-trip every record file store the main window holds.
 * Shown messages are read from DialogCloser.Messages, where index 1 of each entry is the text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;
using static TestWindow;

// The windows of these tests share the UI machinery: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LoadTests
{
    [Fact]
    public void MainWindowChecksBacksUpLoadsAndLinksTheFolder()
    {
        string folder = NewFolder();
        // Felix (5) without a first name; he has no common name either.
        OrderAdapter store = new OrderAdapter();
        RecordSet<Player> set = store.Load(folder);
        set.GetRecords()[5].FirstNameId = -1;
        // The edited list goes back with an empty second list, so the file keeps its six players
        // with only the first-name id changed.
        store.SaveChanges(folder, set.GetRecords(), new List<Player>(), set.GetStartOffset());
        using (DialogCloser closer = new DialogCloser())
        using (MainForm2 form = LoadedMainWindow(folder, true)) {
            // Loading must leave a copy of the Label09 file under the subpath built from S; only
            // that the copy exists is checked.
            Assert.True(File.Exists(folder + S(494010604) + MessageStrings.Label09));
            Assert.True(Field<bool>(form, "dataLoaded"));
            List<Player> people = form.People;
            // FullName joins first and last name with the text S gives. Person 1, who has a common
            // name, shows only that as FullName, while LongName joins all three parts.
            Assert.Equal("Adam" + S(494066731) + "Ashford", people[0].FullName);
            Assert.Equal("Brunao", people[1].FullName);
            Assert.Equal("Bruno" + S(494067806) + "Brunao" + S(494067777) + "Barros", people[1].LongName);
            Assert.Equal(new[] { "Northtown Team", "Northland", "Southport", "36" },
                new[] { people[0].ClubName, people[0].NationName, people[0].LinkedClubName, people[0].Age.ToString() });
            Assert.Equal(people[0].FullName, people[1].FirstRelatedPersonName);
            Assert.Equal(15, people[0].Stamina);
            Assert.Equal(new[] { "Coach", "General", "First Team", "Rehab" },
                new[] { people[2].ClubRoleName, people[2].Coach.CoachingTypeString, people[3].Scout.GetLabel(), people[4].Physio.GetTitle() });
            // With no first name, FullName starts with the separator text before the surname.
            Assert.Equal(S(494066731) + "Fisher", people[5].FullName);
            Assert.Equal(people[5].FullName + S(494045753), people[5].GetDisplayName());
            Assert.Equal(3, people[5].Badge.din);

            Assert.Equal(new[] { people[4].FullName, S(494069666), "Northland" },
                new[] { form.Clubs[0].LinkedPlayerName, form.Clubs[0].StatusText, form.Clubs[0].ParentName });
            Assert.Equal(new[] { "Northland", "Southland" }, form.Nationalities.Select(n => n.NationalityName));
            Assert.Equal("South Arena", form.ClubStaffRecords[0].AssignedGround.Name);
            Assert.Null(form.ClubStaffRecords[1].AssignedGround);
            Assert.Contains(people[0].FullName + " (Northtown )", form.ClubOverviews.Select(c => c.FNameClub));
            Assert.Equal(new[] { "London", "Manchester" }, form.NamedCities.Select(c => c.cityName));

            // The six lists: players, staff, clubs, nations, officials, grounds.
            Assert.Equal(new[] { 2, 4, 2, 2, 2, 2 }, new[] { "PlayerList", "StaffList", "ClubList", "NationList", "OfficialList", "GroundList" }
                .Select(name => Field<FastObjectListView>(form, name).GetItemCount()));
            // The column's AspectGetter must give the same FullName for the first row of Players
            // as for the first person.
            Assert.Equal(people[0].FullName, Field<OLVColumn>(form, "PlayerNameColumn").AspectGetter(form.Players[0]));

            // The import window, on the same folder, imports it in the background to the same names.
            closer.Drive = window => {
                ((FolderBrowserDialog)Field<CommonDialog>(window, "owner")).SelectedPath = folder;
                // The import window opens a folder dialog. The closer sets the path on the dialog
                // held in that window's owner field, then accepts.
                window.AcceptButton.PerformClick();
            };
            using (DataImportForm import = new DataImportForm(people, form.Clubs)) {
                RunWorkerCompletedEventArgs completed = null;
                Field<BackgroundWorker>(import, "backgroundWorker1").RunWorkerCompleted += (sender, e) => completed = e;
                Until(() => completed != null);
                Assert.Null(completed.Error);
                // The background import must end without an error and give the same names, in the
                // same order, as the main window.
                Assert.Equal(people.Select(p => p.FullName), import.Persons.Select(p => p.FullName));
            }

            // Another folder whose people file ends after its header: the load fails, says so, and
            // leaves no data marked loaded.
            string damaged = NewFolder();
            File.WriteAllBytes(damaged + MessageStrings.Label09, new byte[9]);
            RunWorkerCompletedEventArgs failed = null;
            // The handler is attached before SelectFolder starts the reload, so the failed
            // completion cannot be missed.
            Field<BackgroundWorker>(form, "LoadWorker").RunWorkerCompleted += (sender, e) => failed = e;
            // A closer of its own, as the first has seen the folder dialog.
            closer.Dispose();
            using (DialogCloser again = new DialogCloser()) {
                SelectFolder(form, damaged);
                Until(() => failed != null);
                // The shown text must be exactly the worker's exception message. dataLoaded, true
                // since the first load, must be false again.
                Assert.Equal(failed.Error.Message, again.Messages.Last()[1]);
            }
            Assert.False(Field<bool>(form, "dataLoaded"));
        }
    }

    [Fact]
    public void FolderCheckListsEveryMissingFileAndStops()
    {
        string folder = NewFolder();
        File.Delete(folder + MessageStrings.Label02);
        File.Delete(folder + MessageStrings.Label15);
        using (MainForm2 form = new MainForm2())
        using (DialogCloser closer = new DialogCloser()) {
            form.Show();
            SelectFolder(form, folder);

            Func<int, string> text = id => Text(form, S(id));
            Assert.Contains(string.Join(Environment.NewLine, text(494068314), text(494071039), text(494068333)), closer.Messages.Select(m => m[1]));
            // The check stops early: no backup directory exists at the path the first test
            // checked, and People stays null.
            Assert.False(Directory.Exists(folder + S(494010604)));
            Assert.Null(form.People);
        }
    }

    /// <summary>
    /// Record counts per type in the sample folder. RoundTrip looks its T up here, so a store of a
    /// new type needs an entry, or the lookup throws KeyNotFoundException.
    /// </summary>
    static readonly Dictionary<Type, int> Counts = new Dictionary<Type, int> {
        { typeof(CoachRecord), 2 }, { typeof(CityInfo), 2 }, { typeof(ClubRecord), 4 }, { typeof(Ground), 2 },
        { typeof(CharacterData), 2 }, { typeof(ClubStaffRecord), 2 }, { typeof(Badge), 2 }, { typeof(Player), 6 },
        { typeof(ActorData), 2 }, { typeof(StatBlock), 2 }, { typeof(HeaderRecord), 2 }, { typeof(NameEntry), 13 },
        { typeof(ContractRecord), 6 }, { typeof(OptionalRecord), 6 }, { typeof(AccountRecord), 1 },
        { typeof(RankRecord), 2 }, { typeof(TeamRecord), 2 },
    };

    [Fact]
    public void EveryStoreOfTheMainWindowWritesWhatItLoads()
    {
        string folder = NewFolder();
        using (MainForm2 form = new MainForm2()) {
            // All stores share one folder, so each must own a file no other store writes. A second
            // store on the same file would load the first's reversed and appended records and fail
            // the count.
            FieldInfo[] stores = typeof(MainForm2).GetFields(Members)
                .Where(f => f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(IRecordFileStore<>)).ToArray();
            foreach (FieldInfo store in stores) {
                typeof(LoadTests).GetMethod("RoundTrip", BindingFlags.Static | BindingFlags.NonPublic)
                    .MakeGenericMethod(store.FieldType.GetGenericArguments()).Invoke(null, new[] { store.GetValue(form), folder });
            }
        }
    }

    /// <summary>
    /// Loads the store's file, writes it back reversed through Save or SaveChanges and appends its
    /// first record through AppendRecord, each where the store supports it, reloading after each.
    /// </summary>
    static void RoundTrip<T>(IRecordFileStore<T> store, string folder)
    {
        RecordSet<T> set = store.Load(folder);
        List<T> records = set.GetRecords();
        Assert.Equal(Counts[typeof(T)], records.Count);
        List<T> expected = Enumerable.Reverse(records).ToList();
        // The single bar runs both writes even when Save succeeds. SaveChanges gets the first
        // record and the rest as its two lists, so either write must leave the whole reversed
        // list; for example, [a, b] must load back as [b, a].
        if (Supported(() => store.Save(folder, expected, set.GetStartOffset()))
            | Supported(() => store.SaveChanges(folder, expected.Take(1).ToList(), expected.Skip(1).ToList(), set.GetStartOffset()))) {
            Assert.Equal(Print(expected), Print(store.Load(folder).GetRecords()));
        } else {
            // Neither write is supported, so the file still holds the records in load order.
            expected = records;
        }
        // NameEntry is never appended. Appending the first loaded record turns [b, a] into [b, a,
        // a].
        if (typeof(T) != typeof(NameEntry) && Supported(() => store.AppendRecord(folder, records[0]))) {
            Assert.Equal(Print(expected.Concat(new[] { records[0] })), Print(store.Load(folder).GetRecords()));
        }
    }

    static bool Supported(Action write)
    {
        // Only NotSupportedException and NotImplementedException count as unsupported; any other
        // exception escapes and fails the test.
        try {
            write();
            return true;
        } catch (NotSupportedException) {
            return false;
        } catch (NotImplementedException) {
            return false;
        }
    }

    /// <summary>The bytes each record's own Save or Write gives.</summary>
    static string[] Print<T>(IEnumerable<T> records)
    {
        // A public Save(BinaryWriter) is used first, else Write(BinaryWriter); a type with neither
        // leaves save null, and Invoke then throws. Records are compared as Base64 of their bytes,
        // so the result does not depend on the records' own Equals.
        MethodInfo save = typeof(T).GetMethod("Save", new[] { typeof(BinaryWriter) }) ?? typeof(T).GetMethod("Write", new[] { typeof(BinaryWriter) });
        return records.Select(record => {
            MemoryStream bytes = new MemoryStream();
            save.Invoke(record, new object[] { new BinaryWriter(bytes) });
            return Convert.ToBase64String(bytes.ToArray());
        }).ToArray();
    }
}
