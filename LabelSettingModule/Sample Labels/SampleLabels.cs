// Writes the sample documents the label settings preview opens: Sample Labels\Sample<sheet>.docx,
// one per Lanridex sheet, each an A4 page holding one table with the sheet's labels across and
// down (cell widths and row heights set to the label's size), every label filled with the seven
// sample lines. Given a TemplateDirectory it also writes the blank templates the print fills
// (PrintLabelViewModel): Lanridex Labels\<sheet>.docx for the same sheets and
// Avery A4-A5 AddressLabels\<code>.docx for every member of AveryLabelSizeEnum (AveryEnumFile), its
// label size read from the member's Description, as many labels across and down as fit an A4 page;
// each label an empty paragraph. The build runs it as an MSBuild task (see
// LabelSettingModule.csproj), so it needs nothing beyond the .NET SDK. A .docx is a zip of XML
// parts; only the three parts a word processor needs are written.
using System;
using System.IO;
using System.IO.Compression;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

public class WriteSampleLabels : Task
{
    [Required]
    public string OutputDirectory { get; set; }

    public string TemplateDirectory { get; set; }

    public string AveryEnumFile { get; set; }

    // Sheet name, labels across, labels down, label width and height in millimetres (the sizes
    // LanridexLabelSizeEnum gives).
    static readonly object[][] Sheets =
    {
        new object[] { "A4ST1", 1, 1, 210.0, 297.0 },
        new object[] { "A4ST4", 2, 2, 99.1, 139.0 },
        new object[] { "A4ST6", 2, 3, 99.1, 93.1 },
        new object[] { "A4ST8", 2, 4, 99.1, 67.7 },
        new object[] { "A4ST10", 2, 5, 99.1, 57.0 },
        new object[] { "A4ST10FD", 2, 5, 70.0, 52.0 },
        new object[] { "A4ST12", 2, 6, 100.0, 44.4 },
        new object[] { "A4ST12A", 3, 4, 63.5, 72.0 },
        new object[] { "A4ST14", 2, 7, 99.1, 38.1 },
        new object[] { "A4ST16", 2, 8, 99.1, 33.9 },
        new object[] { "A4ST18", 3, 6, 63.5, 46.6 },
        new object[] { "A4ST18A", 2, 9, 100.0, 30.0 },
        new object[] { "A4ST21", 3, 7, 63.5, 38.1 },
        new object[] { "A4ST24", 3, 8, 64.0, 34.0 },
        new object[] { "A4ST36", 3, 12, 70.0, 24.7 },
        new object[] { "A4ST40", 4, 10, 52.5, 29.7 },
        new object[] { "A4ST56", 4, 14, 48.0, 20.0 },
        new object[] { "A4ST65", 5, 13, 38.1, 21.2 },
        new object[] { "A4ST84", 4, 21, 46.0, 11.11 },
    };

    static readonly string[] SampleLines =
    {
        "Contact Name", "Company Name", "Address 1", "Address 2", "Address 3", "City", "Pincode"
    };

    public override bool Execute()
    {
        Directory.CreateDirectory(OutputDirectory);
        foreach (object[] sheet in Sheets)
            WriteLabelSheet(Path.Combine(OutputDirectory, "Sample" + sheet[0] + ".docx"),
                (int)sheet[1], (int)sheet[2], (double)sheet[3], (double)sheet[4], SampleLines);
        if (TemplateDirectory == null)
            return true;

        string lanridex = Path.Combine(TemplateDirectory, "Lanridex Labels");
        Directory.CreateDirectory(lanridex);
        foreach (object[] sheet in Sheets)
            WriteLabelSheet(Path.Combine(lanridex, sheet[0] + ".docx"),
                (int)sheet[1], (int)sheet[2], (double)sheet[3], (double)sheet[4], new string[0]);

        string avery = Path.Combine(TemplateDirectory, "Avery A4-A5 AddressLabels");
        Directory.CreateDirectory(avery);
        foreach (Match member in Regex.Matches(File.ReadAllText(AveryEnumFile), @"\[Description\(""\(([\d.]+) x ([\d.]+)\)mm""\)\]\s*(\w+)"))
        {
            double width = double.Parse(member.Groups[1].Value, CultureInfo.InvariantCulture);
            double height = double.Parse(member.Groups[2].Value, CultureInfo.InvariantCulture);
            WriteLabelSheet(Path.Combine(avery, member.Groups[3].Value + ".docx"),
                Math.Max(1, (int)(210 / width)), Math.Max(1, (int)(297 / height)), width, height, new string[0]);
        }
        return true;
    }

    static int Twips(double mm)
    {
        return (int)Math.Round(mm * 1440 / 25.4);
    }

    /// <summary>
    /// An A4 document with one table of across x down labels of width x height millimetres,
    /// centred on the page, each label holding the lines (the first bold, the second italic), or
    /// one empty paragraph when there are none.
    /// </summary>
    public static void WriteLabelSheet(string path, int across, int down, double width, double height, string[] lines)
    {
        // Half-points, small enough for the lines to fit the label's height.
        int size = (int)Math.Min(24, Math.Floor(height * 72 / 25.4 / lines.Length / 1.2 * 2));
        int left = Twips(Math.Max(0, (210 - across * width) / 2));
        int top = Twips(Math.Max(0, (297 - down * height) / 2));

        var cell = new StringBuilder();
        cell.Append("<w:tc><w:tcPr><w:tcW w:w=\"" + Twips(width) + "\" w:type=\"dxa\"/></w:tcPr>");
        for (int i = 0; i < lines.Length; i++)
            cell.Append("<w:p><w:pPr><w:spacing w:before=\"0\" w:after=\"0\"/><w:ind w:left=\"85\"/></w:pPr><w:r><w:rPr><w:rFonts w:ascii=\"Segoe UI\" w:hAnsi=\"Segoe UI\"/>"
                + (i == 0 ? "<w:b/>" : i == 1 ? "<w:i/>" : "")
                + "<w:sz w:val=\"" + size + "\"/></w:rPr><w:t>" + lines[i] + "</w:t></w:r></w:p>");
        if (lines.Length == 0)
            cell.Append("<w:p/>");
        cell.Append("</w:tc>");

        var row = new StringBuilder("<w:tr><w:trPr><w:trHeight w:val=\"" + Twips(height) + "\" w:hRule=\"exact\"/></w:trPr>");
        for (int c = 0; c < across; c++)
            row.Append(cell);
        row.Append("</w:tr>");

        var document = new StringBuilder();
        document.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
            + "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body>"
            + "<w:tbl><w:tblPr><w:tblW w:w=\"" + Twips(across * width) + "\" w:type=\"dxa\"/><w:tblLayout w:type=\"fixed\"/>"
            + "<w:tblCellMar><w:left w:w=\"0\" w:type=\"dxa\"/><w:right w:w=\"0\" w:type=\"dxa\"/></w:tblCellMar></w:tblPr><w:tblGrid>");
        for (int c = 0; c < across; c++)
            document.Append("<w:gridCol w:w=\"" + Twips(width) + "\"/>");
        document.Append("</w:tblGrid>");
        for (int r = 0; r < down; r++)
            document.Append(row);
        document.Append("</w:tbl><w:sectPr><w:pgSz w:w=\"11906\" w:h=\"16838\"/>"
            + "<w:pgMar w:top=\"" + top + "\" w:right=\"" + left + "\" w:bottom=\"0\" w:left=\"" + left + "\" w:header=\"0\" w:footer=\"0\" w:gutter=\"0\"/>"
            + "</w:sectPr></w:body></w:document>");

        using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
        {
            AddPart(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                + "<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                + "<Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/>"
                + "</Types>");
            AddPart(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/>"
                + "</Relationships>");
            AddPart(zip, "word/document.xml", document.ToString());
        }
    }

    static void AddPart(ZipArchive zip, string name, string xml)
    {
        using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
            writer.Write(xml);
    }
}
