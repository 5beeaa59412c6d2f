/*
 * Converts contacts between vCard text files and rows of the vCardContact DataTable, where each
 * row holds one contact in fixed column positions 0 to 51. Export walks DataTable.Rows and writes
 * each row to FilePath as a vCard 4.0 block, replacing any file already at that path. Import reads
 * FilePath line by line, collects each card's lines up to END:VCARD, and passes that text to
 * ParseLines. ParseLines picks regular expressions by the card's VERSION value and fills the
 * instance fields from them. Import then copies those fields into a new row, so ParseLines must
 * finish for a card before its fields are read, and after Import they describe the last card in
 * the file.
 */
using System;
using System.Linq;
using System.Text;
using InterfaceProject;
using System.IO;
using System.Text.RegularExpressions;
using System.Data;

namespace ImportExportService
{
    /// <summary>
    /// Export and Import share one column layout: 0 to 4 hold the name parts and 5 the formatted
    /// name. Columns 6 to 10 hold title, organisation, gender, categories and note, and 11 and 12
    /// the home and work URL. Columns 13 and 14 hold birthday and anniversary, 15 and 16 the home
    /// and work email, and 17 the revision time. Columns 18 to 24 hold home address parts, 25 to 31
    /// work address parts, and 32 to 51 phone numbers. The private fields are per-card scratch
    /// state passed from ParseLines to Import.
    /// </summary>
    class vCardService : IImportExportService
    {
        #region Vars
        /// <summary>
        /// Name parts read from the card's FN and N lines. ParseLines sets them to null when its
        /// pattern finds nothing or the line is empty, and Import copies them into columns 0 to 5.
        /// </summary>
        private string formattedName; //CORE
        private string surname; //CORE
        private string givenName; //CORE
        private string middleName; //CORE
        private string prefix; //CORE
        private string suffix; //CORE

        /// <summary>
        /// Filled from TITLE, GENDER and CATEGORIES as the raw text after the colon. CATEGORIES
        /// stays one unsplit string.
        /// </summary>
        private string title; //CORE
        private string gender; //COMMON
        private string groups; //COMMON

        /// <summary>
        /// Null when the card has no matching line. Otherwise the value is what DateTime.ParseExact
        /// read, using the format lists in ParseLines.
        /// </summary>
        private DateTime? bday; //CORE
        private DateTime? anniversary; //CORE
        private DateTime? rev; //CORE

        private string org; //CORE
        private string note; //CORE

        /// <summary>
        /// Each array has one element per matching line of the card, in file order, or is null when
        /// none match. Import keeps at most one entry per side for emails, URLs and addresses, and
        /// two per side and kind for phones.
        /// </summary>
        private Address[] addresses; //CORE
        private Phone[] phones; //CORE
        private Email[] emails; //CORE
        private Website[] websites; //CORE

        /// <summary>
        /// Export overwrites the file at this path, and Import reads from it.
        /// </summary>
        private string filePath;
        /// <summary>
        /// ParseLines reads the card's version into a local of the same name, so nothing in this
        /// class sets this property.
        /// </summary>
        private string version;

        /// <summary>
        /// Export reads rows from this table. Import replaces it with the vCardContact table of a
        /// new ImportExportServiceDataSet and fills it.
        /// </summary>
        private DataTable dataTable;
        #endregion

        #region Properties
        public string FormattedName //FN
        {
            get
            {
                return formattedName;
            }
            set
            {
                formattedName = value;
            }
        }
        public string Surname //N
        {
            get
            {
                return surname;
            }
            set
            {
                surname = value;
            }

        }
        public string GivenName //N
        {
            get
            {
                return givenName;
            }
            set
            {
                givenName = value;
            }
        }

        public string MiddleName //N
        {
            get
            {
                return middleName;
            }
            set
            {
                middleName = value;
            }
        }
        public string Prefix //N
        {
            get
            {
                return prefix;
            }
            set
            {
                prefix = value;
            }
        }
        public string Suffix //N
        {
            get
            {
                return suffix;
            }
            set
            {
                suffix = value;
            }
        }
        public string Title     //TITLE
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }
        public string Gender //GENDER
        {
            get
            {
                return gender;
            }
            set
            {
                gender = value;
            }
        }
        public string Groups //CATEGORIES
        {
            get
            {
                return groups;
            }
            set
            {
                groups = value;
            }
        }
        /// <summary>
        /// Import puts only the date part in column 13, as long date text in the current culture.
        /// </summary>
        public DateTime? Birthday              //BDAY
        {
            get
            {
                return bday;
            }
            set
            {
                bday = value;
            }
        }
        public DateTime? Anniversary              //ANNIVERSARY
        {
            get
            {
                return anniversary;
            }
            set
            {
                anniversary = value;
            }
        }
        /// <summary>
        /// Import stores the parsed value in column 17 without conversion, and Export writes it
        /// back as UTC.
        /// </summary>
        public DateTime? Rev                  //REV
        {
            get
            {
                return rev;
            }
            set
            {
                rev = value;
            }
        }
        public string Org //ORG
        {
            get
            {
                return org;
            }
            set
            {
                org = value;
            }
        }
        public string Note                   //NOTE
        {
            get
            {
                return note;
            }
            set
            {
                note = value;
            }
        }
        /// <summary>
        /// Each element's homeWorkType decides whether Import puts its parts in the home columns 18
        /// to 24 or the work columns 25 to 31.
        /// </summary>
        public Address[] Addresses        //ADR
        {
            get
            {
                return addresses;
            }
            set
            {
                addresses = value;
            }
        }
        public Phone[] Phones      //PHONE
        {
            get
            {
                return phones;
            }
            set
            {
                phones = value;
            }
        }
        public Email[] Emails           //EMAIL
        {
            get
            {
                return emails;
            }
            set
            {
                emails = value;
            }
        }
        /// <summary>
        /// The side read from the URL line decides whether Import puts the address in column 11 or
        /// 12.
        /// </summary>
        public Website[] Websites         //URL
        {
            get
            {
                return websites;
            }
            set
            {
                websites = value;
            }
        }
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
        public DataTable DataTable
        {
            get { return dataTable; }
            set { dataTable = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Writes every row of DataTable as one card in a fixed order: N, FN, the optional
        /// single-value lines, emails, home and work ADR, TEL lines, and REV last. Empty cells are
        /// skipped except for N and FN, which are always written, so an empty row still yields
        /// BEGIN, VERSION, N:;;;;, FN: and END lines. A DBNull cell reads as an empty string
        /// through ToString, and the IsNullOrEmpty checks catch that.
        /// </summary>
        public void Export()
        {
            StreamWriter sw;
            // Both branches leave an empty file at FilePath, so no cards from an earlier export
            // remain ahead of the new ones.
            if (!File.Exists(FilePath))
            {
                sw = new StreamWriter(FilePath);
                sw.Close();
            }
            else
            {
                File.Delete(FilePath);
                sw = new StreamWriter(FilePath);
                sw.Close();
            }
            // One writer stays open for all rows and is closed only after the loop.
            sw = File.AppendText(FilePath);
            foreach (DataRow row in DataTable.Rows)
            {
                sw.WriteLine("BEGIN:VCARD");
                sw.WriteLine("VERSION:4.0");
                // Columns 0 to 4 are joined with semicolons, and empty parts are kept so each part
                // holds its position. For example, surname S and given name G with the rest empty
                // give N:S;G;;;. ParseLines' 4.0 pattern needs all four semicolons to read the
                // line.
                string N = "N:";
                if (row[0] != null && !string.IsNullOrEmpty(row[0].ToString()))
                    N += row[0].ToString();
                N += ";";
                if (row[1] != null && !string.IsNullOrEmpty(row[1].ToString()))
                    N += row[1].ToString();
                N += ";";
                if (row[2] != null && !string.IsNullOrEmpty(row[2].ToString()))
                    N += row[2].ToString();
                N += ";";
                if (row[3] != null && !string.IsNullOrEmpty(row[3].ToString()))
                    N += row[3].ToString();
                N += ";";
                if (row[4] != null && !string.IsNullOrEmpty(row[4].ToString()))
                    N += row[4].ToString();

                sw.WriteLine(N);

                // FN is written even when column 5 is empty. ParseLines treats the resulting bare
                // FN: line as no formatted name.
                string FN = "FN:";
                if (row[5] != null && !string.IsNullOrEmpty(row[5].ToString()))
                    FN += row[5].ToString();
                sw.WriteLine(FN);

                // Only TITLE trims before testing, so a title of spaces is left out. The other
                // single-value columns write whatever text they hold.
                if (!(row[6] == null || string.IsNullOrEmpty(row[6].ToString().Trim())))
                    sw.WriteLine("TITLE:" + row[6].ToString());

                if (!(row[7] == null || string.IsNullOrEmpty(row[7].ToString())))
                    sw.WriteLine("ORG:" + row[7].ToString());

                if (!(row[8] == null || string.IsNullOrEmpty(row[8].ToString())))
                    sw.WriteLine("GENDER:" + row[8].ToString());

                if (!(row[9] == null || string.IsNullOrEmpty(row[9].ToString())))
                    sw.WriteLine("CATEGORIES:" + row[9].ToString());

                if (!(row[10] == null || string.IsNullOrEmpty(row[10].ToString())))
                    sw.WriteLine("NOTE:" + row[10].ToString());

                // URL;HOME: and URL;WORK: are shapes ParseLines' URL pattern reads back. It takes
                // HOME or WORK from the parameter and the address from after the first colon.
                if (!(row[11] == null || string.IsNullOrEmpty(row[11].ToString())))
                    sw.WriteLine("URL;HOME:" + row[11].ToString());

                if (!(row[12] == null || string.IsNullOrEmpty(row[12].ToString())))
                    sw.WriteLine("URL;WORK:" + row[12].ToString());

                // Convert.ToDateTime parses the cell with the current culture, the same culture as
                // the long date text Import stores. A cell that doesn't convert throws and ends
                // the export. The date is written as yyyyMMdd, the first format ParseLines tries.
                if (!(row[13] == null || string.IsNullOrEmpty(row[13].ToString())))
                    sw.WriteLine("BDAY:" + Convert.ToDateTime(row[13]).ToString("yyyyMMdd"));

                if (!(row[14] == null || string.IsNullOrEmpty(row[14].ToString())))
                    sw.WriteLine("ANNIVERSARY:" + Convert.ToDateTime(row[14]).ToString("yyyyMMdd"));

                // Both addresses are marked PREF. On import, the home address goes back to column
                // 15 and the work address to column 16.
                if (!(row[15] == null || string.IsNullOrEmpty(row[15].ToString())))
                    sw.WriteLine("EMAIL;PREF;HOME:" + row[15].ToString());

                if (!(row[16] == null || string.IsNullOrEmpty(row[16].ToString())))
                    sw.WriteLine("EMAIL;PREF;WORK:" + row[16].ToString());

                // Together the two tests write the home ADR line only when at least one of columns
                // 18 to 24 holds text other than white space.
                if (!(row[18] == null && row[19] == null && row[20] == null && row[21] == null && row[22] == null && row[23] == null && row[24] == null))
                {
                    if (!(string.IsNullOrWhiteSpace(row[18].ToString()) && string.IsNullOrWhiteSpace(row[19].ToString()) && string.IsNullOrWhiteSpace(row[20].ToString()) && string.IsNullOrWhiteSpace(row[21].ToString()) && string.IsNullOrWhiteSpace(row[22].ToString()) && string.IsNullOrWhiteSpace(row[23].ToString()) && string.IsNullOrWhiteSpace(row[24].ToString())))
                    {
                        // The LABEL parameter carries columns 20 to 24. The value after the colon
                        // carries all seven columns 18 to 24 in the order ParseLines reads them:
                        // po, ext, street, locality, region, postcode, country. For example,
                        // street a, locality b and country c give
                        // ADR;TYPE=home;LABEL=a;b;;;c:;;a;b;;;c. ParseLines' 4.0 pattern takes
                        // TYPE=home as the attribute and skips the LABEL run up to the colon.
                        string _ADRHOME = "ADR;TYPE=home;LABEL=";
                        if (!(row[20] == null || string.IsNullOrEmpty(row[20].ToString())))
                            _ADRHOME += row[20].ToString();
                        _ADRHOME += ";";
                        if (!(row[21] == null || string.IsNullOrEmpty(row[21].ToString())))
                            _ADRHOME += row[21].ToString();
                        _ADRHOME += ";";
                        if (!(row[22] == null || string.IsNullOrEmpty(row[22].ToString())))
                            _ADRHOME += row[22].ToString();
                        _ADRHOME += ";";
                        if (!(row[23] == null || string.IsNullOrEmpty(row[23].ToString())))
                            _ADRHOME += row[23].ToString();
                        _ADRHOME += ";";
                        if (!(row[24] == null || string.IsNullOrEmpty(row[24].ToString())))
                            _ADRHOME += row[24].ToString();
                        _ADRHOME += ":";
                        if (!(row[18] == null || string.IsNullOrEmpty(row[18].ToString())))
                            _ADRHOME += row[18].ToString();
                        _ADRHOME += ";";
                        if (!(row[19] == null || string.IsNullOrEmpty(row[19].ToString())))
                            _ADRHOME += row[19].ToString();
                        _ADRHOME += ";";
                        if (!(row[20] == null || string.IsNullOrEmpty(row[20].ToString())))
                            _ADRHOME += row[20].ToString();
                        _ADRHOME += ";";
                        if (!(row[21] == null || string.IsNullOrEmpty(row[21].ToString())))
                            _ADRHOME += row[21].ToString();
                        _ADRHOME += ";";
                        if (!(row[22] == null || string.IsNullOrEmpty(row[22].ToString())))
                            _ADRHOME += row[22].ToString();
                        _ADRHOME += ";";
                        if (!(row[23] == null || string.IsNullOrEmpty(row[23].ToString())))
                            _ADRHOME += row[23].ToString();
                        _ADRHOME += ";";
                        if (!(row[24] == null || string.IsNullOrEmpty(row[24].ToString())))
                            _ADRHOME += row[24].ToString();

                        sw.WriteLine(_ADRHOME);
                    }
                }
                // Same rule for the work address, using columns 25 to 31.
                if (!(row[25] == null && row[26] == null && row[27] == null && row[28] == null && row[29] == null && row[30] == null && row[31] == null))
                {
                    if (!(string.IsNullOrWhiteSpace(row[25].ToString()) && string.IsNullOrWhiteSpace(row[26].ToString()) && string.IsNullOrWhiteSpace(row[27].ToString()) && string.IsNullOrWhiteSpace(row[28].ToString()) && string.IsNullOrWhiteSpace(row[29].ToString()) && string.IsNullOrWhiteSpace(row[30].ToString()) && string.IsNullOrWhiteSpace(row[31].ToString())))
                    {
                        // Same layout as the home line: the LABEL comes from columns 27 to 31, and
                        // the value after the colon holds all seven columns 25 to 31.
                        string _ADRWORK = "ADR;TYPE=work;LABEL=";
                        if (!(row[27] == null || string.IsNullOrEmpty(row[27].ToString())))
                            _ADRWORK += row[27].ToString();
                        _ADRWORK += ";";
                        if (!(row[28] == null || string.IsNullOrEmpty(row[28].ToString())))
                            _ADRWORK += row[28].ToString();
                        _ADRWORK += ";";
                        if (!(row[29] == null || string.IsNullOrEmpty(row[29].ToString())))
                            _ADRWORK += row[29].ToString();
                        _ADRWORK += ";";
                        if (!(row[30] == null || string.IsNullOrEmpty(row[30].ToString())))
                            _ADRWORK += row[30].ToString();
                        _ADRWORK += ";";
                        if (!(row[31] == null || string.IsNullOrEmpty(row[31].ToString())))
                            _ADRWORK += row[31].ToString();
                        _ADRWORK += ":";
                        if (!(row[25] == null || string.IsNullOrEmpty(row[25].ToString())))
                            _ADRWORK += row[25].ToString();
                        _ADRWORK += ";";
                        if (!(row[26] == null || string.IsNullOrEmpty(row[26].ToString())))
                            _ADRWORK += row[26].ToString();
                        _ADRWORK += ";";
                        if (!(row[27] == null || string.IsNullOrEmpty(row[27].ToString())))
                            _ADRWORK += row[27].ToString();
                        _ADRWORK += ";";
                        if (!(row[28] == null || string.IsNullOrEmpty(row[28].ToString())))
                            _ADRWORK += row[28].ToString();
                        _ADRWORK += ";";
                        if (!(row[29] == null || string.IsNullOrEmpty(row[29].ToString())))
                            _ADRWORK += row[29].ToString();
                        _ADRWORK += ";";
                        if (!(row[30] == null || string.IsNullOrEmpty(row[30].ToString())))
                            _ADRWORK += row[30].ToString();
                        _ADRWORK += ";";
                        if (!(row[31] == null || string.IsNullOrEmpty(row[31].ToString())))
                            _ADRWORK += row[31].ToString();

                        sw.WriteLine(_ADRWORK);
                    }
                }
                // Column pairs alternate home and work in the same layout Import fills. Each
                // number is written after tel: exactly as stored.
                if (!(row[32] == null || string.IsNullOrEmpty(row[32].ToString())))
                    sw.WriteLine("TEL;TYPE=home,voice;VALUE=uri:tel:" + row[32].ToString());

                if (!(row[33] == null || string.IsNullOrEmpty(row[33].ToString())))
                    sw.WriteLine("TEL;TYPE=work,voice;VALUE=uri:tel:" + row[33].ToString());

                // Columns 34 and 35 hold the second home and work voice numbers. Import fills them
                // once 32 or 33 is already taken.
                if (!(row[34] == null || string.IsNullOrEmpty(row[34].ToString())))
                    sw.WriteLine("TEL;TYPE=home,voice;VALUE=uri:tel:" + row[34].ToString());

                if (!(row[35] == null || string.IsNullOrEmpty(row[35].ToString())))
                    sw.WriteLine("TEL;TYPE=work,voice;VALUE=uri:tel:" + row[35].ToString());

                // FAX uses columns 36 to 39, MSG 40 to 43, CELL 44 to 47 and PAGER 48 to 51, each
                // as first home, first work, second home, second work. ParseLines' 4.0 TEL pattern
                // needs the ;VALUE=uri parameter and the :tel segment before the number to find
                // it.
                if (!(row[36] == null || string.IsNullOrEmpty(row[36].ToString())))
                    sw.WriteLine("TEL;TYPE=home,FAX;VALUE=uri:tel:" + row[36].ToString());

                if (!(row[37] == null || string.IsNullOrEmpty(row[37].ToString())))
                    sw.WriteLine("TEL;TYPE=work,FAX;VALUE=uri:tel:" + row[37].ToString());

                if (!(row[38] == null || string.IsNullOrEmpty(row[38].ToString())))
                    sw.WriteLine("TEL;TYPE=home,FAX;VALUE=uri:tel:" + row[38].ToString());

                if (!(row[39] == null || string.IsNullOrEmpty(row[39].ToString())))
                    sw.WriteLine("TEL;TYPE=work,FAX;VALUE=uri:tel:" + row[39].ToString());

                if (!(row[40] == null || string.IsNullOrEmpty(row[40].ToString())))
                    sw.WriteLine("TEL;TYPE=home,MSG;VALUE=uri:tel:" + row[40].ToString());

                if (!(row[41] == null || string.IsNullOrEmpty(row[41].ToString())))
                    sw.WriteLine("TEL;TYPE=work,MSG;VALUE=uri:tel:" + row[41].ToString());

                if (!(row[42] == null || string.IsNullOrEmpty(row[42].ToString())))
                    sw.WriteLine("TEL;TYPE=home,MSG;VALUE=uri:tel:" + row[42].ToString());

                if (!(row[43] == null || string.IsNullOrEmpty(row[43].ToString())))
                    sw.WriteLine("TEL;TYPE=work,MSG;VALUE=uri:tel:" + row[43].ToString());

                if (!(row[44] == null || string.IsNullOrEmpty(row[44].ToString())))
                    sw.WriteLine("TEL;TYPE=home,CELL;VALUE=uri:tel:" + row[44].ToString());

                if (!(row[45] == null || string.IsNullOrEmpty(row[45].ToString())))
                    sw.WriteLine("TEL;TYPE=work,CELL;VALUE=uri:tel:" + row[45].ToString());

                if (!(row[46] == null || string.IsNullOrEmpty(row[46].ToString())))
                    sw.WriteLine("TEL;TYPE=home,CELL;VALUE=uri:tel:" + row[46].ToString());

                if (!(row[47] == null || string.IsNullOrEmpty(row[47].ToString())))
                    sw.WriteLine("TEL;TYPE=work,CELL;VALUE=uri:tel:" + row[47].ToString());

                if (!(row[48] == null || string.IsNullOrEmpty(row[48].ToString())))
                    sw.WriteLine("TEL;TYPE=home,PAGER;VALUE=uri:tel:" + row[48].ToString());

                if (!(row[49] == null || string.IsNullOrEmpty(row[49].ToString())))
                    sw.WriteLine("TEL;TYPE=work,PAGER;VALUE=uri:tel:" + row[49].ToString());

                if (!(row[50] == null || string.IsNullOrEmpty(row[50].ToString())))
                    sw.WriteLine("TEL;TYPE=home,PAGER;VALUE=uri:tel:" + row[50].ToString());

                if (!(row[51] == null || string.IsNullOrEmpty(row[51].ToString())))
                    sw.WriteLine("TEL;TYPE=work,PAGER;VALUE=uri:tel:" + row[51].ToString());

                // REV comes last, written as the stored value's UTC time in a form Import reads.
                if (!(row[17] == null || string.IsNullOrEmpty(row[17].ToString())))
                    sw.WriteLine("REV:" + Convert.ToDateTime(row[17]).ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'"));

                // Import closes a card when it sees a line containing this text.
                sw.WriteLine("END:VCARD");
            }
            // Closing flushes the buffered lines to the file.
            sw.Close();
        }
        /// <summary>
        /// Fills the contact fields from the text of one card, s, which Import builds with CRLF
        /// line breaks. Each property has its own pattern run over the whole text. Most take only
        /// the first match, while EMAIL, URL, TEL and ADR take all matches into arrays. The VERSION
        /// value picks pattern variants: 2.1 allows parameters before the colon on FN, N, TITLE and
        /// ORG, and TEL and ADR have a shape per version. Most fields are reset to null when
        /// nothing matches, so values from the previous card don't carry over.
        /// </summary>
        public void ParseLines(string s)
        {
            // IgnorePatternWhitespace makes the spaces and line breaks inside the patterns below
            // layout only, so they match nothing. IgnoreCase lets lowercase property names and
            // parameters match.
            RegexOptions opt = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace;
            Regex r;
            Match m;
            MatchCollection mc;
            // This local hides the Version property, so the detected version stays inside this
            // call. It stays empty when there is no VERSION line, and then none of the version
            // branches for N run.
            string Version = "";

            // The value is the rest of the line and is compared exactly with 2.1, 3.0 and 4.0.
            // Trailing spaces or any other version string match none of those branches.
            r = new Regex(@"(?<strElement>(VERSION))   (:(?<strVERSION>[^\n\r]*))", opt);
            m = r.Match(s);
            if (m.Success)
                Version = m.Groups["strVERSION"].Value;

            // A bare FN line would otherwise match with an empty value. This check makes it null
            // instead, and it relies on the CRLF break Import adds after each line.
            if (!s.Contains("FN:\r\n"))
            {
                if (Version == "2.1")
                {
                    // A 2.1 card may put parameters, such as a charset, between FN and the colon.
                    // The (;[^:]*)* run skips them.
                    r = new Regex(@"(?<strElement>(FN)) (;[^:]*)*  (:(?<strFN>[^\n\r]*))", opt);
                    m = r.Match(s);
                    if (m.Success)
                        FormattedName =
                            m.Groups["strFN"].Value;
                    else
                        FormattedName = null;
                }
                else
                {
                    // Outside 2.1 the colon must follow FN directly, with no parameters between.
                    r = new Regex(@"(?<strElement>(FN)) (:(?<strFN>[^\n\r]*))", opt);
                    m = r.Match(s);
                    if (m.Success)
                        FormattedName =
                            m.Groups["strFN"].Value;
                    else
                        FormattedName = null;
                }
            }
            else
            {
                FormattedName = null;
            }

            // GENDER and CATEGORIES take the first match and keep everything after the colon as
            // one string.
            r = new Regex(@"(?<strElement>(GENDER))   (:(?<strGENDER>[^\n\r]*))", opt);
            m = r.Match(s);
            if (m.Success)
                Gender =
                    m.Groups["strGENDER"].Value.ToString();
            else
                Gender = null;

            r = new Regex(@"(?<strElement>(CATEGORIES))   (:(?<strCATEGORIES>[^\n\r]*))", opt);
            m = r.Match(s);
            if (m.Success)
                Groups =
                    m.Groups["strCATEGORIES"].Value.ToString();
            else
                Groups = null;

            // The leading \n keeps an empty FN line from counting as an empty N line. Import
            // joins the card's lines with AppendLine, whose line break here is CRLF.
            if (!s.Contains("\nN:\r\n"))
            {
                if (Version == "4.0")
                {
                    // Version 4.0 needs all five parts. Export's N:S;G;;; gives surname S, given
                    // name G and three empty strings. The suffix takes the rest of the line, so a
                    // sixth part would stay inside it.
                    r = new Regex(@"(\n(?<strElement>(N)))   (:(?<strSurname>([^;]*))) (;(?<strGivenName>([^;]*)))  (;(?<strMidName>([^;]*))) (;(?<strPrefix>([^;]*))) (;(?<strSuffix>[^\n\r]*))", opt);
                    m = r.Match(s);

                    if (m.Success)
                    {
                        Surname =
                            m.Groups["strSurname"].Value.ToString();
                        GivenName =
                            m.Groups["strGivenName"].Value.ToString();
                        MiddleName =
                            m.Groups["strMidName"].Value.ToString();
                        Prefix =
                            m.Groups["strPrefix"].Value.ToString();
                        Suffix =
                            m.Groups["strSuffix"].Value.ToString();
                    }

                    else
                    {
                        Surname = null;
                        GivenName = null;
                        MiddleName = null;
                        Prefix = null;
                        Suffix = null;
                    }
                }
                else if (Version == "3.0")
                {
                    // First pass for 3.0: the surname ends at the first ';' and the given name is
                    // the rest of the line. This pattern has no strMidName, strPrefix or strSuffix
                    // group. Asking a Match for an unknown group name returns a failed group whose
                    // Value is empty, so those three become empty strings.
                    r = new Regex(@"(\n(?<strElement>(N)))   (:(?<strSurname>([^;]*))) (;(?<strGivenName>([^\n\r]*)))", opt);
                    m = r.Match(s);

                    if (m.Success)
                    {
                        Surname =
                            m.Groups["strSurname"].Value.ToString();
                        GivenName =
                            m.Groups["strGivenName"].Value.ToString();
                        MiddleName =
                            m.Groups["strMidName"].Value.ToString();
                        Prefix =
                            m.Groups["strPrefix"].Value.ToString();
                        Suffix =
                            m.Groups["strSuffix"].Value.ToString();
                    }
                    else
                    {
                        Surname = null;
                        GivenName = null;
                        MiddleName = null;
                        Prefix = null;
                        Suffix = null;
                    }

                    // A ';' left in the given name means the card has more parts, so the line is
                    // read again with the five-part pattern. N:Doe;John;Q;Dr.;Jr. first gives the
                    // given name "John;Q;Dr.;Jr." and then the split values. With three or four
                    // parts the missing last parts read as empty strings: N:Doe;John;Q gives Doe,
                    // John and Q.
                    if (GivenName != null && GivenName.Contains(";"))
                    {
                        r = new Regex(@"(\n(?<strElement>(N)))   (:(?<strSurname>([^;]*))) (;(?<strGivenName>([^;\n\r]*)))  (;(?<strMidName>([^;\n\r]*)))? (;(?<strPrefix>([^;\n\r]*)))? (;(?<strSuffix>[^\n\r]*))?", opt);
                        m = r.Match(s);
                        if (m.Success)
                        {
                            Surname =
                                m.Groups["strSurname"].Value.ToString();
                            GivenName =
                                m.Groups["strGivenName"].Value.ToString();
                            MiddleName =
                                m.Groups["strMidName"].Value.ToString();
                            Prefix =
                                m.Groups["strPrefix"].Value.ToString();
                            Suffix =
                                m.Groups["strSuffix"].Value.ToString();
                        }
                        else
                        {
                            Surname = null;
                            GivenName = null;
                            MiddleName = null;
                            Prefix = null;
                            Suffix = null;
                        }
                    }
                }
                else if (Version == "2.1")
                {
                    // Version 2.1 adds the parameter run between N and the colon, as in
                    // N;CHARSET=UTF-8:S;G. Otherwise it reads like the 3.0 first pass, including
                    // empty strings for the three groups this pattern lacks.
                    r = new Regex(@"(\n(?<strElement>(N))) (;[^:]*)* (:(?<strSurname>([^;]*))) (;(?<strGivenName>([^\n\r]*)))", opt);
                    m = r.Match(s);

                    if (m.Success)
                    {
                        Surname =
                            m.Groups["strSurname"].Value;
                        GivenName =
                            m.Groups["strGivenName"].Value;
                        MiddleName =
                            m.Groups["strMidName"].Value;
                        Prefix =
                            m.Groups["strPrefix"].Value;
                        Suffix =
                            m.Groups["strSuffix"].Value;
                    }
                    else
                    {
                        Surname = null;
                        GivenName = null;
                        MiddleName = null;
                        Prefix = null;
                        Suffix = null;
                    }

                    // Same re-read with the optional later parts as in the 3.0 branch, with
                    // parameters still skipped.
                    if (GivenName != null && GivenName.Contains(";"))
                    {
                        r = new Regex(@"(\n(?<strElement>(N)))  (;[^:]*)* (:(?<strSurname>([^;]*))) (;(?<strGivenName>([^;\n\r]*)))  (;(?<strMidName>([^;\n\r]*)))? (;(?<strPrefix>([^;\n\r]*)))? (;(?<strSuffix>[^\n\r]*))?", opt);
                        m = r.Match(s);
                        if (m.Success)
                        {
                            Surname =
                                m.Groups["strSurname"].Value;
                            GivenName =
                                m.Groups["strGivenName"].Value;
                            MiddleName =
                                m.Groups["strMidName"].Value;
                            Prefix =
                                m.Groups["strPrefix"].Value;
                            Suffix =
                                m.Groups["strSuffix"].Value;
                        }
                        else
                        {
                            Surname = null;
                            GivenName = null;
                            MiddleName = null;
                            Prefix = null;
                            Suffix = null;
                        }
                    }
                }
            }
            else
            {
                // An N line that is present but has nothing after the colon clears all five parts.
                Surname = null;
                GivenName = null;
                MiddleName = null;
                Prefix = null;
                Suffix = null;
            }

            // TITLE, like ORG below, skips parameters only for 2.1. Other versions need TITLE:
            // with the colon directly after the name.
            if (Version == "2.1")
            {
                r = new Regex(@"(?<strElement>(TITLE))  (;[^:]*)*  (:(?<strTITLE>[^\n\r]*))", opt);
                m = r.Match(s);
                if (m.Success)
                    Title =
                        m.Groups["strTITLE"].Value;
                else
                    Title = null;
            }
            else
            {
                r = new Regex(@"(?<strElement>(TITLE))   (:(?<strTITLE>[^\n\r]*))", opt);
                m = r.Match(s);
                if (m.Success)
                    Title =
                        m.Groups["strTITLE"].Value;
                else
                    Title = null;
            }

            if (Version == "2.1")
            {
                // ORG keeps the whole rest of the line, so its ';'-separated units stay together
                // in one string.
                r = new Regex(@"(?<strElement>(ORG))(;[^:]*)*    (:(?<strORG>[^\n\r]*))", opt);
                m = r.Match(s);
                if (m.Success)
                    Org = m.Groups["strORG"].Value;
                else
                    Org = null;
            }
            else
            {
                r = new Regex(@"(?<strElement>(ORG))   (:(?<strORG>[^\n\r]*))", opt);
                m = r.Match(s);
                if (m.Success)
                    Org = m.Groups["strORG"].Value;
                else
                    Org = null;

            }

            // Matches NOTE with an optional ENCODING=QUOTED-PRINTABLE parameter and any other
            // parameters up to the colon. The value may run over several lines, each joined by a
            // quoted-printable soft break (a line ending in '=').
            r = new Regex(@"((?<strElement>(NOTE)) (;*(?<strAttr>(ENCODING=QUOTED-PRINTABLE)))*  ([^:]*)*  (:(?<strValue> (([^\n\r]*=[\n\r]+)*[^\n\r]*[^=][\n\r]*) )))", opt);
            m = r.Match(s);
            if (m.Success)
            {
                // Line breaks caught at the end of the value are trimmed before decoding.
                Note = m.Groups["strValue"].Value.TrimEnd('\r', '\n');
                // Removing '=' plus a line break joins the soft-wrapped lines. For example, a=,
                // then a line break, then b becomes ab.
                Note = Note.Replace("=" + Environment.NewLine, "");
                // Only three escapes are decoded here. Any other =XX sequence stays in the note as
                // text.
                Note = Note.Replace("=0D=0A", Environment.NewLine);
                // =3D is decoded last, so a decoded '=' can't combine with the following text into
                // a soft break or a =0D=0A escape. For example, a=0D=0Ab=3Dc becomes a, a line
                // break, then b=c.
                Note = Note.Replace("=3D", "=");
            }
            else
                Note = null;

            // Accepts yyyyMMdd, yyMMdd or yyyy-MM-dd with surrounding white space allowed, parsed
            // with the current culture because the provider is null. Any other shape, such as one
            // with a time part, makes ParseExact throw FormatException, which nothing here or in
            // Import catches.
            r = new Regex(@"(?<strElement>(BDAY))   (:(?<strBDAY>[^\n\r]*))", opt);
            m = r.Match(s);
            if (m.Success)
            {
                string[] formats = { "yyyyMMdd", "yyMMdd", "yyyy-MM-dd" };
                Birthday = DateTime.ParseExact(m.Groups["strBDAY"].Value.ToString(), formats,
                                            null, System.Globalization.DateTimeStyles.AllowWhiteSpaces);
            }
            else
                Birthday = null;

            // Same formats and the same failure as BDAY.
            r = new Regex(@"(?<strElement>(ANNIVERSARY))   (:(?<strANNIVERSARY>[^\n\r]*))", opt);
            m = r.Match(s);
            if (m.Success)
            {
                string[] formats = { "yyyyMMdd", "yyMMdd", "yyyy-MM-dd" };
                Anniversary = DateTime.ParseExact(m.Groups["strANNIVERSARY"].Value.ToString(), formats,
                                            null, System.Globalization.DateTimeStyles.AllowWhiteSpaces);
            }
            else
                Anniversary = null;

            // REV accepts plain digits, the compact T...Z form Export writes, and an extended form
            // with '-' and ':' separators. Any other shape throws FormatException.
            r = new Regex(@"(?<strElement>(REV))   (:(?<strREV>[^\n\r]*))", opt);
            m = r.Match(s);
            if (m.Success)
            {
                string[] formats = { "yyyyMMddHHmmss", "yyyyMMddTHHmmssZ", "yyyy-MM-ddTHH:mm:ssZ" };
                Rev = DateTime.ParseExact(m.Groups["strREV"].Value.ToString(), formats,
                                            null, System.Globalization.DateTimeStyles.AllowWhiteSpaces);
            }
            else
                Rev = null;

            // Export's EMAIL;PREF;HOME: form is read back as preferred and home. PREF counts only
            // when it comes first. HOME or WORK may stand anywhere before the colon, as in 3.0's
            // EMAIL;TYPE=INTERNET;TYPE=WORK:, and the first one is kept. The address is the rest
            // of the line after the colon.
            r = new Regex(@"((?<strElement>(EMAIL)) (;(?<strPref>(PREF)))*  ([^:]*?(?<strAttr>(HOME|WORK)))? [^:]*(:(?<strValue>[^\n\r]*)))", opt);
            mc = r.Matches(s);
            if (mc.Count > 0)
            {
                // The array has one element per EMAIL match, in file order, and element i is
                // filled from match i.
                Emails = new Email[mc.Count];
                for (int i = 0; i < mc.Count; i++)
                {
                    m = mc[i];

                    Emails[i].address = m.Groups["strValue"].Value;
                    string attr = m.Groups["strAttr"].Value.ToUpper();
                    if (attr == "HOME")
                        Emails[i].homeWorkType = HomeWorkType.home;
                    else if (attr == "WORK")
                        Emails[i].homeWorkType = HomeWorkType.work;
                    // The PREF flag is recorded here, but Import never copies it into the row.
                    if (m.Groups["strPref"].Value == "PREF")
                        Emails[i].pref = true;
                }
            }
            else
                Emails = null;

            // URL works like EMAIL without PREF. The first HOME or WORK before the first colon
            // sets the side, and the value is everything after that colon, so a link's own colon
            // stays in the address. A line with neither word leaves homeWorkType unset.
            r = new Regex(@"((?<strElement>(URL)) ([^:]*?(?<strAttr>(HOME|WORK)))? [^:]*(:(?<strValue>[^\n\r]*)))", opt);
            mc = r.Matches(s);
            if (mc.Count > 0)
            {
                Websites = new Website[mc.Count];
                for (int i = 0; i < mc.Count; i++)
                {
                    m = mc[i];

                    Websites[i].address = m.Groups["strValue"].Value;
                    string attr = m.Groups["strAttr"].Value.ToUpper();
                    if (attr == "HOME")
                        Websites[i].homeWorkType = HomeWorkType.home;
                    else if (attr == "WORK")
                        Websites[i].homeWorkType = HomeWorkType.work;

                }
            }
            else
                Websites = null;
            // Set when the per-version TEL pattern returns VCARD as a number. That triggers the
            // single-parameter re-read below.
            bool hasGoogle = false;

            // Per-version TEL shapes: 2.1 reads one parameter and then ';'-separated types
            // (TEL;HOME;VOICE:n). 3.0 reads one parameter and then ','-separated types
            // (TEL;TYPE=HOME,VOICE:n). 4.0 also needs a ';' parameter and a ':' segment before the
            // number, matching Export's TEL;TYPE=home,voice;VALUE=uri:tel:n. In all three, TEL
            // must start a line.
            if (Version == "2.1")
                r = new Regex(@"(\n(?<strElement>(TEL)) 
                   (;(?<strAttr>[^;]*))?
                    (;(?<strType>(VOICE|CELL|PAGER|MSG|FAX)))*  
                    (:(?<strValue>[^\n\r]*)))", opt);
            else if (Version == "3.0")
                r = new Regex(@"(\n(?<strElement>(TEL)) 
                   (;(?<strAttr>[^,]*))?
                    (,(?<strType>(VOICE|CELL|PAGER|MSG|FAX)))*  
                    (:(?<strValue>[^\n\r]*)))", opt);
            else if (Version == "4.0")
                r = new Regex(@"(\n(?<strElement>(TEL)) 
                   (;(?<strAttr>[^,]*))?
                    (,(?<strType>(VOICE|CELL|PAGER|MSG|FAX)))*  
                   (;[^:]*)(:[^:]*)
                    (:(?<strValue>[^\n\r]*)))", opt);

            mc = r.Matches(s);
            if (mc.Count > 0)
            {
                // There is one slot per match. A slot whose match is taken for the VCARD case
                // below is left unfilled.
                Phones = new Phone[mc.Count];

                for (int i = 0; i < mc.Count; i++)
                {
                    m = mc[i];
                    // A value of VCARD means the attribute part ran across lines to the card's
                    // END:VCARD line. In 3.0 this happens when no ',' follows the TEL parameters
                    // in the rest of the card, and in 2.1 when no ';' does, as with
                    // TEL;TYPE=CELL:n.
                    if (m.Groups["strValue"].Value.Equals("VCARD") && (Version == "3.0" || Version == "2.1"))
                    {
                        hasGoogle = true;
                    }
                    else
                    {
                        Phones[i].number = m.Groups["strValue"].Value;

                        // Removing TYPE and '=' and upper-casing maps both TYPE=home and HOME to
                        // HOME. Any other attribute text leaves the side unset.
                        string attr = m.Groups["strAttr"].Value.Replace("TYPE", "").Replace("=", "").ToUpper();
                        if (attr == "HOME")
                            Phones[i].homeWorkType = HomeWorkType.home;
                        else if (attr == "WORK")
                            Phones[i].homeWorkType = HomeWorkType.work;

                        if (m.Groups["strPref"].Value.ToUpper() == "PREF")
                            Phones[i].pref = true;

                        // When several types are captured, the group's Value is the last one. For
                        // example, TEL;TYPE=HOME,VOICE,CELL:n counts as CELL.
                        string type = m.Groups["strType"].Value.ToUpper();
                        if (type == "VOICE")
                            Phones[i].phoneType = PhoneType.VOICE;
                        else if (type == "CELL")
                            Phones[i].phoneType = PhoneType.CELL;
                        else if (type == "PAGER")
                            Phones[i].phoneType = PhoneType.PAGER;
                        else if (type == "MSG")
                            Phones[i].phoneType = PhoneType.MSG;
                        else if (type == "FAX")
                            Phones[i].phoneType = PhoneType.FAX;
                    }
                }
            }
            else
                Phones = null;
            //Special case for google
            if (hasGoogle)
            {
                // Each TEL line is read as one parameter run up to the first colon, followed by
                // the number. The run, with TYPE and '=' removed, must equal a single word.
                // TEL;TYPE=CELL:n gives CELL and TEL;TYPE=WORK:n gives work, while TEL;CELL;HOME:n
                // gives CELL;HOME and sets neither. A number therefore gets either a phone type or
                // a home/work side, never both.
                r = new Regex(@"(\n(?<strElement>(TEL))(;(?<strAttr>[^:]*))(:(?<strValue>[^\r\n]*)))", opt);
                mc = r.Matches(s);
                if (mc.Count > 0)
                {
                    Phones = new Phone[mc.Count];

                    for (int i = 0; i < mc.Count; i++)
                    {
                        m = mc[i];

                        Phones[i].number = m.Groups["strValue"].Value;
                        if (m.Groups["strPref"].Value.ToUpper() == "PREF")
                            Phones[i].pref = true;

                        string type = m.Groups["strAttr"].Value.Replace("TYPE", "").Replace("=", "").ToUpper();
                        if (type == "VOICE")
                            Phones[i].phoneType = PhoneType.VOICE;
                        else if (type == "CELL")
                            Phones[i].phoneType = PhoneType.CELL;
                        else if (type == "PAGER")
                            Phones[i].phoneType = PhoneType.PAGER;
                        else if (type == "MSG")
                            Phones[i].phoneType = PhoneType.MSG;
                        else if (type == "FAX")
                            Phones[i].phoneType = PhoneType.FAX;
                        else if (type == "HOME")
                            Phones[i].homeWorkType = HomeWorkType.home;
                        else if (type == "WORK")
                            Phones[i].homeWorkType = HomeWorkType.work;

                    }
                }
                else
                    Phones = null;
            }

            // 2.1 and 3.0 share one shape: parameters up to the colon, then seven ';'-separated
            // parts, the last taking the rest of the line. The 4.0 shape takes the first parameter
            // as the attribute and skips the next ';' run up to the colon, which fits Export's
            // TYPE=home;LABEL=... form. Unlike the other two, the 4.0 shape has no leading line
            // break.
            if (Version == "2.1")
                r = new Regex(@"(\n(?<strElement>(ADR))) 
                    (;(?<strAttr>[^:]*))?  (:(?<strPo>([^;]*)))  
                    (;(?<strBlock>([^;]*)))  (;(?<strStreet>([^;]*)))  
                    (;(?<strCity>([^;]*))) (;(?<strRegion>([^;]*))) 
                    (;(?<strPostcode>([^;]*)))(;(?<strNation>[^\n\r]*)) ", opt);
            else if (Version == "3.0")
                r = new Regex(@"(\n(?<strElement>(ADR))) 
                    (;(?<strAttr>[^:]*))?  (:(?<strPo>([^;]*)))  
                    (;(?<strBlock>([^;]*)))  (;(?<strStreet>([^;]*)))  
                    (;(?<strCity>([^;]*))) (;(?<strRegion>([^;]*))) 
                    (;(?<strPostcode>([^;]*)))(;(?<strNation>[^\n\r]*)) ", opt);
            else if (Version == "4.0")
                r = new Regex(@"(?<strElement>(ADR)) 
                (;(?<strAttr>[^;]*))?(;([^:])*)
                (:(?<strPo>([^;]*)))  (;(?<strBlock>([^;]*)))  
                (;(?<strStreet>([^;]*)))  (;(?<strCity>([^;]*))) 
                (;(?<strRegion>([^;]*))) (;(?<strPostcode>([^;]*)))
                (;(?<strNation>[^\n\r]*))", opt);
            mc = r.Matches(s);
            if (mc.Count > 0)
            {
                Addresses = new Address[mc.Count];

                for (int i = 0; i < mc.Count; i++)
                {
                    m = mc[i];


                    // TYPE=work and WORK both map to WORK. Other attribute text, such as
                    // HOME;POSTAL, sets no side.
                    string attr = m.Groups["strAttr"].Value.Replace("TYPE", "").Replace("=", "").ToUpper();
                    if (attr == "HOME")
                        Addresses[i].homeWorkType = HomeWorkType.home;
                    else if (attr == "WORK")
                        Addresses[i].homeWorkType = HomeWorkType.work;

                    // The parts map in order to po, ext, street, locality, region, postcode and
                    // country, the same order Export writes after the colon.
                    Addresses[i].po = m.Groups["strPo"].Value;
                    Addresses[i].ext = m.Groups["strBlock"].Value;
                    Addresses[i].street = m.Groups["strStreet"].Value;
                    Addresses[i].locality = m.Groups["strCity"].Value;
                    Addresses[i].region = m.Groups["strRegion"].Value;
                    Addresses[i].postcode = m.Groups["strPostcode"].Value;
                    Addresses[i].country = m.Groups["strNation"].Value;
                }
            }
            else
                Addresses = null;
        }
        /// <summary>
        /// Rebuilds DataTable from FilePath. A fresh ImportExportServiceDataSet supplies an empty
        /// vCardContact table, and all lines up to and including an END:VCARD line form one card.
        /// Lines before the first card join the first card's text, and lines after the last
        /// END:VCARD are read but never parsed. Within a card, a later home or work value of the
        /// same kind overwrites an earlier one, except for phones, which get two slots per kind.
        /// </summary>
        public void Import()
        {
            StreamReader sr = new StreamReader(FilePath);
            ImportExportServiceDataSet ieDS = new ImportExportServiceDataSet();
            // Assigning the property replaces any table set earlier, so a later Export writes the
            // imported rows.
            DataTable = ieDS.Tables["vCardContact"];
            DataTable.Rows.Clear();
            StringBuilder content = new StringBuilder();
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                content.AppendLine(line);
                // The test is case-sensitive and matches END:VCARD anywhere in the line.
                if (line.Contains("END:VCARD"))
                {
                    DataRow NewContact = DataTable.NewRow();
                    // ParseLines overwrites the instance fields, and the assignments below read
                    // them for this row.
                    ParseLines(content.ToString());
                    NewContact[0] = Surname;
                    NewContact[1] = GivenName;
                    NewContact[2] = MiddleName;
                    NewContact[3] = Prefix;
                    // The suffix field holds the same value the Suffix property returns.
                    NewContact[4] = suffix;
                    NewContact[5] = FormattedName;
                    NewContact[6] = Title;
                    // Org and Note are stored only when non-empty. Gender and Groups are stored
                    // whenever a match was found, even an empty one.
                    if (!string.IsNullOrEmpty(Org))
                        NewContact[7] = Org;
                    if (Gender != null)
                        NewContact[8] = Gender;
                    if (Groups != null)
                        NewContact[9] = Groups;
                    if (!string.IsNullOrEmpty(Note))
                        NewContact[10] = Note;
                    // Only the last home URL and the last work URL survive, in columns 11 and 12.
                    if (Websites != null)
                        for (int j = 0; j < Websites.Length; j++)
                        {
                            if (Websites[j].homeWorkType.Equals(HomeWorkType.home))
                                NewContact[11] = Websites[j].address;
                            if (Websites[j].homeWorkType.Equals(HomeWorkType.work))
                                NewContact[12] = Websites[j].address;
                        }
                    // Stored as the current culture's long date text, which Export writes back
                    // as yyyyMMdd.
                    if (Birthday.HasValue)
                        NewContact[13] = Birthday.Value.Date.ToLongDateString();
                    if (Anniversary.HasValue)
                        NewContact[14] = Anniversary.Value.Date.ToLongDateString();
                    // As with URLs, the last home and work email win.
                    if (Emails != null)
                        for (int i = 0; i < Emails.Length; i++)
                        {
                            if (Emails[i].homeWorkType.Equals(HomeWorkType.home))
                                NewContact[15] = Emails[i].address;
                            if (Emails[i].homeWorkType.Equals(HomeWorkType.work))
                                NewContact[16] = Emails[i].address;
                        }
                    // The revision is stored from the field as parsed, with no conversion.
                    NewContact[17] = rev;
                    // Empty parts are skipped, so a later address on the same side overwrites only
                    // the parts it has. For example, a first home address with street a and
                    // locality b, then one with street c and no locality, leaves street c and
                    // locality b.
                    if (Addresses != null)
                        for (int j = 0; j < Addresses.Length; j++)
                        {
                            if (Addresses[j].homeWorkType.Equals(HomeWorkType.home))
                            {
                                if (!string.IsNullOrEmpty(Addresses[j].po))
                                    NewContact[18] = Addresses[j].po;
                                if (!string.IsNullOrEmpty(Addresses[j].ext))
                                    NewContact[19] = Addresses[j].ext;
                                if (!string.IsNullOrEmpty(Addresses[j].street))
                                    NewContact[20] = Addresses[j].street;
                                if (!string.IsNullOrEmpty(Addresses[j].locality))
                                    NewContact[21] = Addresses[j].locality;
                                if (!string.IsNullOrEmpty(Addresses[j].region))
                                    NewContact[22] = Addresses[j].region;
                                if (!string.IsNullOrEmpty(Addresses[j].postcode))
                                    NewContact[23] = Addresses[j].postcode;
                                if (!string.IsNullOrEmpty(Addresses[j].country))
                                    NewContact[24] = Addresses[j].country;
                            }
                            if (Addresses[j].homeWorkType.Equals(HomeWorkType.work))
                            {
                                if (!string.IsNullOrEmpty(Addresses[j].po))
                                    NewContact[25] = Addresses[j].po;
                                if (!string.IsNullOrEmpty(Addresses[j].ext))
                                    NewContact[26] = Addresses[j].ext;
                                if (!string.IsNullOrEmpty(Addresses[j].street))
                                    NewContact[27] = Addresses[j].street;
                                if (!string.IsNullOrEmpty(Addresses[j].locality))
                                    NewContact[28] = Addresses[j].locality;
                                if (!string.IsNullOrEmpty(Addresses[j].region))
                                    NewContact[29] = Addresses[j].region;
                                if (!string.IsNullOrEmpty(Addresses[j].postcode))
                                    NewContact[30] = Addresses[j].postcode;
                                if (!string.IsNullOrEmpty(Addresses[j].country))
                                    NewContact[31] = Addresses[j].country;
                            }
                        }
                    // Each phone kind has two slots per side. For home voice numbers 1, 2 and 3:
                    // column 32 is blank for the first and takes 1, then column 34 takes 2 and is
                    // overwritten by 3.
                    if (Phones != null)
                        for (int j = 0; j < Phones.Length; j++)
                        {
                            if (Phones[j].homeWorkType.Equals(HomeWorkType.home))
                            {
                                if (Phones[j].phoneType.Equals(PhoneType.VOICE))
                                {
                                    if (NewContact[32] != null)
                                        if (String.IsNullOrWhiteSpace(NewContact[32].ToString()))
                                            NewContact[32] = Phones[j].number;
                                        else
                                            NewContact[34] = Phones[j].number;
                                }
                                else if (Phones[j].phoneType.Equals(PhoneType.FAX))
                                {
                                    if (NewContact[36] != null)
                                        if (String.IsNullOrWhiteSpace(NewContact[36].ToString()))
                                            NewContact[36] = Phones[j].number;
                                        else
                                            NewContact[38] = Phones[j].number;
                                }
                                else if (Phones[j].phoneType.Equals(PhoneType.MSG))
                                {
                                    if (NewContact[40] != null)
                                        if (String.IsNullOrWhiteSpace(NewContact[40].ToString()))
                                            NewContact[40] = Phones[j].number;
                                        else
                                            NewContact[42] = Phones[j].number;
                                }
                                else if (Phones[j].phoneType.Equals(PhoneType.CELL))
                                {
                                    if (NewContact[44] != null)
                                        if (String.IsNullOrWhiteSpace(NewContact[44].ToString()))
                                            NewContact[44] = Phones[j].number;
                                        else
                                            NewContact[46] = Phones[j].number;
                                }
                                else if (Phones[j].phoneType.Equals(PhoneType.PAGER))
                                {
                                    if (NewContact[48] != null)
                                        if (String.IsNullOrWhiteSpace(NewContact[48].ToString()))
                                            NewContact[48] = Phones[j].number;
                                        else
                                            NewContact[50] = Phones[j].number;
                                }
                            }

                            // Work numbers fill the odd columns 33 to 51 the same way.
                            if (Phones[j].homeWorkType.Equals(HomeWorkType.work))
                            {
                                if (Phones[j].phoneType.Equals(PhoneType.VOICE))
                                {
                                    if (NewContact[33] != null)
                                        if (String.IsNullOrWhiteSpace(NewContact[33].ToString()))
                                            NewContact[33] = Phones[j].number;
                                        else
                                            NewContact[35] = Phones[j].number;
                                }
                                else if (Phones[j].phoneType.Equals(PhoneType.FAX))
                                {
                                    if (NewContact[37] != null)
                                        if (String.IsNullOrWhiteSpace(NewContact[37].ToString()))
                                            NewContact[37] = Phones[j].number;
                                        else
                                            NewContact[39] = Phones[j].number;
                                }
                                else if (Phones[j].phoneType.Equals(PhoneType.MSG))
                                {
                                    if (NewContact[41] != null)
                                        if (String.IsNullOrWhiteSpace(NewContact[41].ToString()))
                                            NewContact[41] = Phones[j].number;
                                        else
                                            NewContact[43] = Phones[j].number;
                                }
                                else if (Phones[j].phoneType.Equals(PhoneType.CELL))
                                {
                                    if (NewContact[45] != null)
                                        if (String.IsNullOrWhiteSpace(NewContact[45].ToString()))
                                            NewContact[45] = Phones[j].number;
                                        else
                                            NewContact[47] = Phones[j].number;
                                }
                                else if (Phones[j].phoneType.Equals(PhoneType.PAGER))
                                {
                                    if (NewContact[49] != null)
                                        if (String.IsNullOrWhiteSpace(NewContact[49].ToString()))
                                            NewContact[49] = Phones[j].number;
                                        else
                                            NewContact[51] = Phones[j].number;
                                }
                            }
                        }

                    // A fresh builder starts the next card's text.
                    content = new StringBuilder();
                    // The row joins the table only after all its cells are set.
                    DataTable.Rows.Add(NewContact);
                }
            }
            // The reader is closed only after the whole file has been read.
            sr.Close();
        }
        #endregion
    }
}
