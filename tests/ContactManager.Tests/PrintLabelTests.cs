using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ContactManager.ViewModel;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Infrastructure.Model;
using LabelSettingServiceModule;
using LoggerService;
using Xunit;
using Drawing = System.Drawing;
using Settings = LabelSettingServiceModule.Properties.Settings;

namespace ContactManager.Tests
{
    // The label settings are shared with LabelSettingTests (and the print empties the temporary
    // folder of .docx files): these tests run alone.
    [CollectionDefinition("Print labels", DisableParallelization = true)]
    public class PrintLabelCollection { }

    [Collection("Print labels")]
    public class PrintLabelTests : IDisposable
    {
        string document;

        // Three contacts, two copies, three labels already used: the document made from the
        // sheet's template holds three blank labels, then each contact's lines in the chosen order
        // once per copy, in as many rows of the sheet as they need; the lines' formats, alignment
        // and direction are those the settings screen saves for the sheet (under its name for
        // Lanridex, under "Avery" for every Avery sheet).
        [Theory]
        [InlineData("Lanridex", "A4ST18", "A4ST18", 3)]
        [InlineData("Avery", "L7163", "Avery", 5)]
        public void PrintFillsTheSheetsTemplate(string company, string sheet, string key, int rows)
        {
            Settings.Default.LabelCompanyName = company;
            Settings.Default.LabelSheetName = sheet;
            string[] fields = { "CompanyName", "ContactName", "HomeCity", "JobTitle", "WorkCity", "Website", "HomePincode" };
            for (int line = 0; line < 7; line++)
                Settings.Default["Line" + (line + 1) + "Text"] = fields[line];
            var service = new LabelSettingService();
            service.Line2FontColorSetting(key, new Drawing.Font(Drawing.FontFamily.GenericSerif, 13f, Drawing.FontStyle.Bold), Drawing.Color.FromArgb(10, 20, 30));
            service.ChangeLabelAlignment(key, "BottomRight");
            service.ChangeTextDirection(key, "BottomToTopLeftToRight");
            service.LeftMargin(key, "0.5");
            var contacts = new[] { "Ann", "Bob", "Cy" }.Select(name => new ContactViewModel(new Contact
            {
                ContactName = name, CompanyName = name + " Ltd", City = new City { CityName = name + "ton" }, JobTitle = new JobTitle { JobTitleName = name + " boss" },
                WorkCity = new City { CityName = name + "burg" }, Website = name + " club", HomePincode = name + " 1"
            })).ToList();

            var print = new PrintLabelViewModel(contacts, new XmlTextLoggerService()) { NoofLabelsCopy = 2, NoOfPrintedLabels = 3 };
            document = print.MakeLabelDocument();

            using (var word = WordprocessingDocument.Open(document, false))
            {
                var table = word.MainDocumentPart.Document.Body.Elements<Table>().Single();
                Assert.Equal(rows, table.Elements<TableRow>().Count());
                var cells = table.Descendants<TableCell>().ToList();
                var expected = new List<string> { "", "", "" };
                foreach (string name in new[] { "Ann", "Bob", "Cy" })
                    expected.AddRange(Enumerable.Repeat(string.Join("|", name + " Ltd", name, name + "ton", name + " boss", name + "burg", name + " club", name + " 1"), 2));
                expected.AddRange(Enumerable.Repeat("", cells.Count - expected.Count));
                Assert.Equal(expected, cells.Select(cell => string.Join("|", cell.Descendants<Text>().Select(text => text.Text))));

                RunProperties line1 = cells[3].Descendants<Run>().First().RunProperties, line2 = cells[3].Descendants<Run>().Single(run => run.InnerText == "Ann").RunProperties;
                Assert.Equal(Drawing.FontFamily.GenericSerif.Name, line2.RunFonts.Ascii.Value);
                Assert.Equal("26", line2.FontSize.Val.Value);
                Assert.NotNull(line2.Bold);
                Assert.Equal("0A141E", line2.Color.Val.Value);
                Assert.NotEqual("26", line1.FontSize.Val.Value);
                Assert.Equal(TableVerticalAlignmentValues.Bottom, cells[3].TableCellProperties.TableCellVerticalAlignment.Val.Value);
                Assert.Equal(TextDirectionValues.BottomToTopLeftToRight, cells[3].TableCellProperties.TextDirection.Val.Value);
                Assert.Equal(JustificationValues.Right, cells[3].Elements<Paragraph>().First().ParagraphProperties.Justification.Val.Value);
                Assert.Equal("200", cells[3].TableCellProperties.TableCellMargin.LeftMargin.Width.Value); // whole dxa
            }
        }

        // The settings go back to what is stored.
        public void Dispose()
        {
            Settings.Default.Reload();
            A4ST18Settings.Default.Reload();
            AverySettings.Default.Reload();
            if (document != null)
                File.Delete(document);
        }
    }
}
