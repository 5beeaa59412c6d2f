/*
 * Reads and writes contacts as vCard and CSV through the import/export services, resolved by name
 * exactly as the program resolves them. Import fills a service's DataTable from its FilePath, and
 * Export writes that DataTable back to the FilePath. The vCard tests go one way and back: the
 * sample cards are imported into one row each, exported, and the written file is imported again.
 * Each test works in its own temporary file and deletes it in a finally block.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using ImportExportService;
using InterfaceProject;
using Unity;
using Xunit;

namespace ContactManager.Tests
{
    public class ImportExportTests
    {
        // A 3.0 card as address books write it, a 4.0 card in the form vCardService.Export writes, then
        // a 3.0 and a 2.1 card whose N lines have three and four parts.
        static readonly string Cards = string.Join("\r\n",
            "BEGIN:VCARD", "VERSION:3.0", "N:Doe;John;Q;Dr.;Jr.", "FN:Dr. John Q Doe Jr.",
            "TEL;TYPE=HOME,VOICE:111", "TEL;TYPE=WORK,CELL:222",
            "EMAIL;TYPE=INTERNET;TYPE=HOME:john@home.example", "EMAIL;TYPE=INTERNET;TYPE=WORK:john@work.example",
            "ADR;TYPE=HOME:;Flat 1;1 Main St;Town;State;12345;Land", "ADR;TYPE=HOME:;Flat 2;;;;;", "ADR;TYPE=WORK:;;2 Side St;City;Region;67890;Country",
            "BDAY:1970-05-17", "NOTE:Met at the fair", "REV:20240102T030405Z", "END:VCARD",
            "BEGIN:VCARD", "VERSION:4.0", "N:Roe;Jane;;Ms.;", "FN:Jane Roe", "EMAIL;PREF;WORK:jane@work.example",
            "TEL;TYPE=home,CELL;VALUE=uri:tel:+333", "ADR;TYPE=home;LABEL=3 Hill Rd;Village;;;:;;3 Hill Rd;Village;;;",
            "BDAY:19800102", "ANNIVERSARY:20050610", "NOTE:Second", "END:VCARD",
            "BEGIN:VCARD", "VERSION:3.0", "N:Poe;Jim;Q", "END:VCARD", "BEGIN:VCARD", "VERSION:2.1", "N:Moe;Ann;R;Mrs.", "END:VCARD", "");

        // The services as the program reaches them: registered by ImportExportServiceModule.
        static IImportExportService Service(string name, string file)
        {
            // A fresh container per call, so every service starts with no table and no path.
            var container = new UnityContainer();
            new ImportExportServiceModule(container).Initialize();
            // Resolved by registration name; FilePath has to be set before Import or Export.
            var service = container.Resolve<IImportExportService>(name);
            service.FilePath = file;
            return service;
        }

        static IImportExportService ImportCards(string file)
        {
            // Overwrites the temporary file with the four sample cards.
            File.WriteAllText(file, Cards);
            var vcard = Service("vCardService", file);
            vcard.Import();
            return vcard;
        }

        [Fact]
        public void VCard30And40CardsAreReadIntoOneRowEachWithTheirColumns()
        {
            string file = Path.GetTempFileName();
            try
            {
                DataTable t = ImportCards(file).DataTable;
                // One row per card, in file order.
                Assert.Equal(4, t.Rows.Count);
                DataRow john = t.Rows[0], jane = t.Rows[1];
                // Read by index: the first five columns are the N parts in order, and the sixth is
                // FN.
                Assert.Equal(new object[] { "Doe", "John", "Q", "Dr.", "Jr.", "Dr. John Q Doe Jr." }, new[] { john[0], john[1], john[2], john[3], john[4], john[5] });
                // The TEL types name the column: HOME,VOICE gives HomeVOICE1, and WORK,CELL gives
                // WorkCELL1.
                Assert.Equal("111", john["HomeVOICE1"]);
                Assert.Equal("222", john["WorkCELL1"]);
                Assert.Equal("john@home.example", john["HomeEmail"]);
                Assert.Equal("john@work.example", john["WorkEmail"]);
                // A later address of the same kind replaces the parts it has.
                Assert.Equal(new object[] { "Flat 2", "1 Main St", "Town", "State", "12345", "Land" }, new[] { john["HomeAddressExt"], john["HomeAddressStreet"], john["HomeCity"], john["HomeAddressRegion"], john["HomeAddressPostCode"], john["HomeAddressCountry"] });
                // The work address fills its own columns, apart from the home address.
                Assert.Equal(new object[] { "2 Side St", "City", "Region", "67890", "Country" }, new[] { john["WorkAddressStreet"], john["WorkCity"], john["WorkAddressRegion"], john["WorkAddressPostCode"], john["WorkAddressCountry"] });
                // Dates are stored as the local culture's long date text, hence ToLongDateString
                // and no fixed string.
                Assert.Equal(new DateTime(1970, 5, 17).ToLongDateString(), john["Birthday"]);
                Assert.Equal("Met at the fair", john["Note"]);

                // Empty N parts are read as empty strings, not DBNull.
                Assert.Equal(new object[] { "Roe", "Jane", "", "Ms.", "", "Jane Roe" }, new[] { jane[0], jane[1], jane[2], jane[3], jane[4], jane[5] });
                // The tel: prefix is dropped, and TYPE=home,CELL maps to HomeCELL1 just as the 3.0
                // form does.
                Assert.Equal("+333", jane["HomeCELL1"]);
                Assert.Equal("jane@work.example", jane["WorkEmail"]);
                // Columns a card does not fill stay DBNull in its row.
                Assert.Equal(DBNull.Value, jane["HomeEmail"]);
                // Street and city come from the ADR value, not from its LABEL parameter.
                Assert.Equal(new object[] { "3 Hill Rd", "Village" }, new[] { jane["HomeAddressStreet"], jane["HomeCity"] });
                Assert.Equal(DBNull.Value, jane["WorkCity"]);
                // The 4.0 date form 19800102 reads as the same date as 1980-05-17 style dates do.
                Assert.Equal(new DateTime(1980, 1, 2).ToLongDateString(), jane["Birthday"]);
                Assert.Equal("Second", jane["Note"]);

                // N lines with fewer than five parts keep the parts they have.
                Assert.Equal(new object[] { "Poe", "Jim", "Q", "", "" }, t.Rows[2].ItemArray.Take(5));
                // The 2.1 card's four parts fill the first four columns, and the fifth is empty.
                Assert.Equal(new object[] { "Moe", "Ann", "R", "Mrs.", "" }, t.Rows[3].ItemArray.Take(5));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void VCardExportWritesA40CardNamingEachRowsValues()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Export writes over the same file the cards were imported from.
                var vcard = ImportCards(file);
                DataTable imported = vcard.DataTable;
                vcard.Export();
                string[] lines = File.ReadAllLines(file);
                // Every row is written as a 4.0 card, whatever version it was read from.
                Assert.Equal(4, Array.FindAll(lines, l => l == "VERSION:4.0").Length);
                Assert.Equal(4, Array.FindAll(lines, l => l == "END:VCARD").Length);
                // Expected: BDAY as yyyyMMdd, REV and ANNIVERSARY carried over, EMAIL with PREF,
                // an ADR LABEL of street to country without the extension, and TEL as a tel: URI
                // with VOICE written in lower case.
                foreach (string line in new[] { "N:Doe;John;Q;Dr.;Jr.", "FN:Dr. John Q Doe Jr.", "NOTE:Met at the fair",
                    "BDAY:19700517", "REV:20240102T030405Z", "ANNIVERSARY:20050610", "EMAIL;PREF;HOME:john@home.example", "EMAIL;PREF;WORK:john@work.example",
                    "ADR;TYPE=home;LABEL=1 Main St;Town;State;12345;Land:;Flat 2;1 Main St;Town;State;12345;Land",
                    "ADR;TYPE=work;LABEL=2 Side St;City;Region;67890;Country:;;2 Side St;City;Region;67890;Country",
                    "TEL;TYPE=home,voice;VALUE=uri:tel:111", "TEL;TYPE=work,CELL;VALUE=uri:tel:222",
                    "N:Roe;Jane;;Ms.;", "TEL;TYPE=home,CELL;VALUE=uri:tel:+333", "ADR;TYPE=home;LABEL=3 Hill Rd;Village;;;:;;3 Hill Rd;Village;;;" })
                    Assert.Contains(line, lines);

                // The written file imports again, with the same dates.
                vcard.Import();
                Assert.Equal(imported.Rows.Count, vcard.DataTable.Rows.Count);
                // Birthday, Anniversary and Rev match row by row after the round trip.
                foreach (string column in new[] { "Birthday", "Anniversary", "Rev" })
                    Assert.Equal(imported.Rows.Cast<DataRow>().Select(r => r[column]), vcard.DataTable.Rows.Cast<DataRow>().Select(r => r[column]));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void CsvExportReplacesTheFileWithTheHeaderAndEveryRowQuoted()
        {
            string file = Path.GetTempFileName();
            try
            {
                // The old text must be gone after the export.
                File.WriteAllText(file, "old text\r\n");
                var table = new DataTable();
                table.Columns.Add("First Name");
                table.Columns.Add("Remarks");
                // A value holding quotes and a comma, then a null value.
                table.Rows.Add("John", "said \"hi\", then left");
                table.Rows.Add("Jane", null);
                var csv = Service("CSVService", file);
                csv.DataTable = table;
                csv.Export();
                // The header is unquoted, and every value is quoted with inner quotes doubled:
                // said "hi", then left becomes "said ""hi"", then left", and null becomes "".
                Assert.Equal(new[] { "First Name,Remarks", "\"John\",\"said \"\"hi\"\", then left\"", "\"Jane\",\"\"" }, File.ReadAllLines(file));
            }
            finally { File.Delete(file); }
        }
    }
}
