// What the four generated pieces of ImportExportServiceDataSet call and none of them holds: the
// DataSet's constructor and InitClass adding its tables, the tables' constructors and column fields,
// the vCardContact table's column setup (every column holds a string), the row classes the tables'
// builders create, and the row-change delegates and event classes.
namespace ImportExportService {
    
    public partial class ImportExportServiceDataSet {
        
        /// <summary>
        /// Runs InitClass between BeginInit and EndInit, the DataSet's ISupportInitialize pair, so
        /// all four tables are added while the DataSet is initializing and EndInit runs once after
        /// the last Add. A new instance thus starts with the four tables present and empty.
        /// </summary>
        public ImportExportServiceDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Names the DataSet and adds one new instance of each table type. The order of the Add
        /// calls fixes each table's index in Tables: GoogleContact1 at 0, GoogleContact at 1,
        /// OutlookContact at 2 and vCardContact at 3, so code that reaches a table by position
        /// depends on this order.
        /// </summary>
        private void InitClass() {
            // DataSet.WriteXml uses this name as the root element, and ReadXml expects it, so
            // changing it changes the XML this DataSet writes and accepts.
            this.DataSetName = "ImportExportServiceDataSet";
            // Each table's constructor has already set its TableName, so the collection keeps that
            // name instead of giving a default one. Tables.Add throws DuplicateNameException when
            // two tables share a name, so the four names must stay distinct, including
            // GoogleContact1 beside GoogleContact.
            base.Tables.Add(new GoogleContact1DataTable());
            base.Tables.Add(new GoogleContactDataTable());
            base.Tables.Add(new OutlookContactDataTable());
            base.Tables.Add(new vCardContactDataTable());
        }
        
        public partial class GoogleContact1DataTable {
            /// <summary>
            /// References to this table's DataColumns, one field per column. Like any reference
            /// field they start as null and hold a column only once something assigns them.
            /// </summary>
            private global::System.Data.DataColumn columnFirst_Name, columnMiddle_Name,
                    columnLast_Name, columnTitle, columnSuffix, columnInitials, columnWeb_Page,
                    columnGender, columnBirthday, columnAnniversary, columnLanguage,
                    columnInternet_Free_Busy, columnNotes, _columnE_mail_Address,
                    _columnE_mail_2_Address, _columnE_mail_3_Address, columnPrimary_Phone,
                    columnHome_Phone, columnHome_Phone_2, columnMobile_Phone, columnPager,
                    columnHome_Fax, columnHome_Address, columnHome_Street, columnHome_Street_2,
                    columnHome_Street_3, columnHome_Address_PO_Box, columnHome_City,
                    columnHome_State, columnHome_Postal_Code, columnHome_Country, columnSpouse,
                    columnChildren, _columnManager_s_Name, _columnAssistant_s_Name,
                    columnReferred_By, columnCompany_Main_Phone, columnBusiness_Phone,
                    columnBusiness_Phone_2, columnBusiness_Fax, _columnAssistant_s_Phone,
                    columnCompany, columnJob_Title, columnDepartment, columnOffice_Location,
                    columnOrganizational_ID_Number, columnProfession, columnAccount,
                    columnBusiness_Address, columnBusiness_Street, columnBusiness_Street_2,
                    columnBusiness_Street_3, columnBusiness_Address_PO_Box, columnBusiness_City,
                    columnBusiness_State, columnBusiness_Postal_Code, columnBusiness_Country,
                    columnOther_Phone, columnOther_Fax, columnOther_Address, columnOther_Street,
                    columnOther_Street_2, columnOther_Street_3, columnOther_Address_PO_Box,
                    columnOther_City, columnOther_State, columnOther_Postal_Code,
                    columnOther_Country, columnCallback, columnCar_Phone, columnISDN,
                    columnRadio_Phone, _columnTTY_TDD_Phone, columnTelex, columnUser_1,
                    columnUser_2, columnUser_3, columnUser_4, columnKeywords, columnMileage,
                    columnHobby, columnBilling_Information, columnDirectory_Server,
                    columnSensitivity, columnPriority, columnPrivate, columnCategories;
            /// <summary>
            /// Both events use this table's own handler type, so a subscriber receives a
            /// GoogleContact1RowChangeEvent whose Row is already a GoogleContact1Row and whose
            /// Action is the DataRowAction, with no cast from DataRow needed.
            /// </summary>
            public event GoogleContact1RowChangeEventHandler GoogleContact1RowChanging;
            public event GoogleContact1RowChangeEventHandler GoogleContact1RowChanged;

            /// <summary>
            /// TableName is set before InitClass and before the DataSet's Add, so the table joins
            /// the DataSet as "GoogleContact1". The BeginInit, InitClass, EndInit order matches the
            /// DataSet constructor, which keeps the column setup inside the table's initializing
            /// state.
            /// </summary>
            public GoogleContact1DataTable() {
                this.TableName = "GoogleContact1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }

        public partial class GoogleContactDataTable {
            /// <summary>
            /// Column references of the GoogleContact table. They come in numbered groups: a Type
            /// and Value pair for each of two e-mails, eight phones, four websites and one event,
            /// and a Type column plus part columns for each of two addresses and one organization.
            /// Unlike GoogleContact1 and OutlookContact, this class declares no row-change events
            /// of its own.
            /// </summary>
            private global::System.Data.DataColumn columnName, columnGiven_Name,
                    columnAdditional_Name, columnFamily_Name, columnYomi_Name,
                    columnGiven_Name_Yomi, columnAdditional_Name_Yomi, columnFamily_Name_Yomi,
                    columnName_Prefix, columnName_Suffix, columnInitials, columnNickname,
                    columnShort_Name, columnMaiden_Name, columnBirthday, columnGender,
                    columnLocation, columnBilling_Information, columnDirectory_Server,
                    columnMileage, columnOccupation, columnHobby, columnSensitivity, columnPriority,
                    columnSubject, columnNotes, columnGroup_Membership, _columnE_mail_1___Type,
                    _columnE_mail_1___Value, _columnE_mail_2___Type, _columnE_mail_2___Value,
                    _columnPhone_1___Type, _columnPhone_1___Value, _columnPhone_2___Type,
                    _columnPhone_2___Value, _columnPhone_3___Type, _columnPhone_3___Value,
                    _columnPhone_4___Type, _columnPhone_4___Value, _columnPhone_5___Type,
                    _columnPhone_5___Value, _columnPhone_6___Type, _columnPhone_6___Value,
                    _columnPhone_7___Type, _columnPhone_7___Value, _columnPhone_8___Type,
                    _columnPhone_8___Value, _columnAddress_1___Type, _columnAddress_1___Formatted,
                    _columnAddress_1___Street, _columnAddress_1___City, _columnAddress_1___PO_Box,
                    _columnAddress_1___Region, _columnAddress_1___Postal_Code,
                    _columnAddress_1___Country, _columnAddress_1___Extended_Address,
                    _columnAddress_2___Type, _columnAddress_2___Formatted,
                    _columnAddress_2___Street, _columnAddress_2___City, _columnAddress_2___PO_Box,
                    _columnAddress_2___Region, _columnAddress_2___Postal_Code,
                    _columnAddress_2___Country, _columnAddress_2___Extended_Address,
                    _columnOrganization_1___Type, _columnOrganization_1___Name,
                    _columnOrganization_1___Yomi_Name, _columnOrganization_1___Title,
                    _columnOrganization_1___Department, _columnOrganization_1___Symbol,
                    _columnOrganization_1___Location, _columnOrganization_1___Job_Description,
                    _columnWebsite_1___Type, _columnWebsite_1___Value, _columnWebsite_2___Type,
                    _columnWebsite_2___Value, _columnWebsite_3___Type, _columnWebsite_3___Value,
                    _columnWebsite_4___Type, _columnWebsite_4___Value, _columnEvent_1___Type,
                    _columnEvent_1___Value;

            /// <summary>
            /// Follows the same order as the GoogleContact1 constructor. TableName is set first so
            /// the DataSet's Add keeps "GoogleContact" and not a default name.
            /// </summary>
            public GoogleContactDataTable() {
                this.TableName = "GoogleContact";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }

        public partial class OutlookContactDataTable {
            /// <summary>
            /// Column references of the OutlookContact table. Its layout is flat, one field per
            /// column, and each of the three e-mail slots has an Address column and a Display_Name
            /// column.
            /// </summary>
            private global::System.Data.DataColumn columnTitle, columnFirst_Name, columnMiddle_Name,
                    columnLast_Name, columnSuffix, columnCompany, columnDepartment, columnJob_Title,
                    columnBusiness_Street, columnBusiness_Street_2, columnBusiness_Street_3,
                    columnBusiness_City, columnBusiness_State, columnBusiness_Postal_Code,
                    columnBusiness_Country, columnHome_Street, columnHome_Street_2,
                    columnHome_Street_3, columnHome_City, columnHome_State, columnHome_Postal_Code,
                    columnHome_Country, columnOther_Street, columnOther_Street_2,
                    columnOther_Street_3, columnOther_City, columnOther_State,
                    columnOther_Postal_Code, columnOther_Country, _columnAssistant_s_Phone,
                    columnBusiness_Fax, columnBusiness_Phone, columnBusiness_Phone_2,
                    columnCallback, columnCar_Phone, columnCompany_Main_Phone, columnHome_Fax,
                    columnHome_Phone, columnHome_Phone_2, columnISDN, columnMobile_Phone,
                    columnOther_Fax, columnOther_Phone, columnPager, columnPrimary_Phone,
                    columnRadio_Phone, _columnTTY_TDD_Phone, columnTelex, columnAccount,
                    columnAnniversary, _columnAssistant_s_Name, columnBilling_Information,
                    columnBirthday, columnCategories, columnChildren, _columnE_mail_Address,
                    _columnE_mail_Display_Name, _columnE_mail_2_Address,
                    _columnE_mail_2_Display_Name, _columnE_mail_3_Address,
                    _columnE_mail_3_Display_Name, columnGender, columnGovernment_ID_Number,
                    columnHobby, columnInitials, columnKeywords, columnLanguage, columnLocation,
                    columnMileage, columnNotes, columnOffice_Location,
                    columnOrganisational_ID_Number, columnPO_Box, columnPrivate, columnProfession,
                    columnReferred_By, columnSpouse, columnUser_1, columnUser_2, columnUser_3,
                    columnUser_4, columnWeb_Page;
            /// <summary>
            /// Four events instead of two: besides the changing and changed pair, deletion has its
            /// own pair. All four share one handler type, so a handler tells them apart by the
            /// event it subscribed to, or by the Action in its OutlookContactRowChangeEvent.
            /// </summary>
            public event OutlookContactRowChangeEventHandler OutlookContactRowChanging;
            public event OutlookContactRowChangeEventHandler OutlookContactRowChanged;
            public event OutlookContactRowChangeEventHandler OutlookContactRowDeleting;
            public event OutlookContactRowChangeEventHandler OutlookContactRowDeleted;

            /// <summary>
            /// Same sequence as the other table constructors: the name is set first, then
            /// BeginInit, InitClass and EndInit.
            /// </summary>
            public OutlookContactDataTable() {
                this.TableName = "OutlookContact";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }

        public partial class vCardContactDataTable {
            /// <summary>
            /// Builds the vCardContact schema in code. It adds 52 columns, all of type string, then
            /// calls InitVars to point the typed fields at them. The order matters: InitVars looks
            /// columns up by name, and a lookup made before the Add calls would find nothing.
            /// </summary>
            private void InitClass() {
                // The position in this array becomes the column's ordinal: Surname is 0, GivenName
                // is 1, and so on to WorkPAGER2 at 51. A name listed twice would make Columns.Add
                // throw DuplicateNameException.
                foreach (string name in new string[] {
                    "Surname", "GivenName", "MiddleName", "Prefix", "Suffix", "FormattedName",
                    "Title", "Org", "Gender", "Groups", "Note", "HomeWebsite", "WorkWebsite",
                    "Birthday", "Anniversary", "HomeEmail", "WorkEmail", "Rev", "HomeAddressPO",
                    "HomeAddressExt", "HomeAddressStreet", "HomeCity", "HomeAddressRegion",
                    "HomeAddressPostCode", "HomeAddressCountry", "WorkAddressPO", "WorkAddressExt",
                    "WorkAddressStreet", "WorkCity", "WorkAddressRegion", "WorkAddressPostCode",
                    "WorkAddressCountry", "HomeVOICE1", "WorkVOICE1", "HomeVOICE2", "WorkVOICE2",
                    "HomeFAX1", "WorkFAX1", "HomeFAX2", "WorkFAX2", "HomeMSG1", "WorkMSG1",
                    "HomeMSG2", "WorkMSG2", "HomeCELL1", "WorkCELL1", "HomeCELL2", "WorkCELL2",
                    "HomePAGER1", "WorkPAGER1", "HomePAGER2", "WorkPAGER2" })
                    base.Columns.Add(name, typeof(string));
                // Called only after every column exists. DataColumnCollection's string indexer
                // returns null for a name it does not hold, so calling InitVars earlier would
                // leave every field null.
                this.InitVars();
            }

            /// <summary>
            /// Fills each typed field by looking up the column of the same name. It reads the
            /// collection rather than keeping the objects from InitClass, so calling it again after
            /// the columns are replaced repoints the fields. A name missing from the collection
            /// leaves its field null and raises no exception.
            /// </summary>
            internal void InitVars() {
                this.columnSurname = base.Columns["Surname"];
                this.columnGivenName = base.Columns["GivenName"];
                this.columnMiddleName = base.Columns["MiddleName"];
                this.columnPrefix = base.Columns["Prefix"];
                this.columnSuffix = base.Columns["Suffix"];
                this.columnFormattedName = base.Columns["FormattedName"];
                this.columnTitle = base.Columns["Title"];
                this.columnOrg = base.Columns["Org"];
                this.columnGender = base.Columns["Gender"];
                this.columnGroups = base.Columns["Groups"];
                this.columnNote = base.Columns["Note"];
                this.columnHomeWebsite = base.Columns["HomeWebsite"];
                this.columnWorkWebsite = base.Columns["WorkWebsite"];
                this.columnBirthday = base.Columns["Birthday"];
                this.columnAnniversary = base.Columns["Anniversary"];
                this.columnHomeEmail = base.Columns["HomeEmail"];
                this.columnWorkEmail = base.Columns["WorkEmail"];
                this.columnRev = base.Columns["Rev"];
                this.columnHomeAddressPO = base.Columns["HomeAddressPO"];
                this.columnHomeAddressExt = base.Columns["HomeAddressExt"];
                this.columnHomeAddressStreet = base.Columns["HomeAddressStreet"];
                this.columnHomeCity = base.Columns["HomeCity"];
                this.columnHomeAddressRegion = base.Columns["HomeAddressRegion"];
                this.columnHomeAddressPostCode = base.Columns["HomeAddressPostCode"];
                this.columnHomeAddressCountry = base.Columns["HomeAddressCountry"];
                this.columnWorkAddressPO = base.Columns["WorkAddressPO"];
                this.columnWorkAddressExt = base.Columns["WorkAddressExt"];
                this.columnWorkAddressStreet = base.Columns["WorkAddressStreet"];
                this.columnWorkCity = base.Columns["WorkCity"];
                this.columnWorkAddressRegion = base.Columns["WorkAddressRegion"];
                this.columnWorkAddressPostCode = base.Columns["WorkAddressPostCode"];
                this.columnWorkAddressCountry = base.Columns["WorkAddressCountry"];
                // The 20 phone columns run by kind in PhoneType order (VOICE, FAX, MSG, CELL,
                // PAGER). Each kind has two numbered slots, and each slot has a Home and a Work
                // column, so 5 × 2 × 2 = 20. For example, a card's second work fax belongs in
                // WorkFAX2.
                this.columnHomeVOICE1 = base.Columns["HomeVOICE1"];
                this.columnWorkVOICE1 = base.Columns["WorkVOICE1"];
                this.columnHomeVOICE2 = base.Columns["HomeVOICE2"];
                this.columnWorkVOICE2 = base.Columns["WorkVOICE2"];
                this.columnHomeFAX1 = base.Columns["HomeFAX1"];
                this.columnWorkFAX1 = base.Columns["WorkFAX1"];
                this.columnHomeFAX2 = base.Columns["HomeFAX2"];
                this.columnWorkFAX2 = base.Columns["WorkFAX2"];
                this.columnHomeMSG1 = base.Columns["HomeMSG1"];
                this.columnWorkMSG1 = base.Columns["WorkMSG1"];
                this.columnHomeMSG2 = base.Columns["HomeMSG2"];
                this.columnWorkMSG2 = base.Columns["WorkMSG2"];
                this.columnHomeCELL1 = base.Columns["HomeCELL1"];
                this.columnWorkCELL1 = base.Columns["WorkCELL1"];
                this.columnHomeCELL2 = base.Columns["HomeCELL2"];
                this.columnWorkCELL2 = base.Columns["WorkCELL2"];
                this.columnHomePAGER1 = base.Columns["HomePAGER1"];
                this.columnWorkPAGER1 = base.Columns["WorkPAGER1"];
                this.columnHomePAGER2 = base.Columns["HomePAGER2"];
                this.columnWorkPAGER2 = base.Columns["WorkPAGER2"];
            }
        }

        public partial class GoogleContact1Row : global::System.Data.DataRow {
            /// <summary>
            /// DataRowBuilder has no public constructor, so rows of this type come only from the
            /// table's row creation (NewRow and the rows it loads), never from a direct new in
            /// outside code.
            /// </summary>
            internal GoogleContact1Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class GoogleContactRow : global::System.Data.DataRow {
            /// <summary>
            /// Built only through its table's row creation, the same way as GoogleContact1Row.
            /// </summary>
            internal GoogleContactRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class OutlookContactRow : global::System.Data.DataRow {
            /// <summary>
            /// Built only through its table's row creation, the same way as GoogleContact1Row.
            /// </summary>
            internal OutlookContactRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class vCardContactRow : global::System.Data.DataRow {
            /// <summary>
            /// Built only through its table's row creation. Every column it reads holds a string or
            /// DBNull, since vCardContact's InitClass types all 52 columns as string.
            /// </summary>
            internal vCardContactRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        /// Handler type for GoogleContact1DataTable's RowChanging and RowChanged events. It takes
        /// the sender and a typed event object instead of the general DataRowChangeEventArgs.
        /// </summary>
        public delegate void GoogleContact1RowChangeEventHandler(object sender, GoogleContact1RowChangeEvent e);

        /// <summary>
        /// Pairs the typed row with the DataRowAction. Both properties are get-only and set once in
        /// the constructor, so a handler cannot swap the row or the action for the handlers after
        /// it.
        /// </summary>
        public class GoogleContact1RowChangeEvent : global::System.EventArgs {
            public GoogleContact1RowChangeEvent(GoogleContact1Row row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }

            public GoogleContact1Row Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>
        /// Handler type shared by all four of OutlookContactDataTable's row events, including the
        /// two deletion events.
        /// </summary>
        public delegate void OutlookContactRowChangeEventHandler(object sender, OutlookContactRowChangeEvent e);

        /// <summary>
        /// Same shape as GoogleContact1RowChangeEvent, with the row typed as OutlookContactRow. For
        /// the deleting and deleted events, Action carries the DataRowAction describing the
        /// deletion.
        /// </summary>
        public class OutlookContactRowChangeEvent : global::System.EventArgs {
            public OutlookContactRowChangeEvent(OutlookContactRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }

            public OutlookContactRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>
        /// Handler type for vCardContact row changes. It carries a vCardContactRowChangeEvent.
        /// </summary>
        public delegate void vCardContactRowChangeEventHandler(object sender, vCardContactRowChangeEvent e);

        /// <summary>
        /// Row and Action are fixed at construction, matching the other two event classes.
        /// </summary>
        public class vCardContactRowChangeEvent : global::System.EventArgs {
            public vCardContactRowChangeEvent(vCardContactRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }

            public vCardContactRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }
    }
}
