#pragma warning disable 1591

namespace ImportExportService {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ImportExportServiceDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ImportExportServiceDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GoogleContact1DataTable : global::System.Data.TypedTableBase<GoogleContact1Row> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GoogleContact1Row AddGoogleContact1Row(string First_Name, string Middle_Name, string Last_Name, string Title, string Suffix, string Initials, string Web_Page, string Gender, string Birthday, string Anniversary, string Language, string Internet_Free_Busy, string Notes, string _E_mail_Address, string _E_mail_2_Address, string _E_mail_3_Address, string Primary_Phone, string Home_Phone, string Home_Phone_2, string Mobile_Phone, string Pager, string Home_Fax, string Home_Address, string Home_Street, string Home_Street_2, string Home_Street_3, string Home_Address_PO_Box, string Home_City, string Home_State, string Home_Postal_Code, string Home_Country, string Spouse, string Children, string _Manager_s_Name, string _Assistant_s_Name, string Referred_By, string Company_Main_Phone, string Business_Phone, string Business_Phone_2, string Business_Fax, string _Assistant_s_Phone, string Company, string Job_Title, string Department, string Office_Location, string Organizational_ID_Number, string Profession, string Account, string Business_Address, string Business_Street, string Business_Street_2, string Business_Street_3, string Business_Address_PO_Box, string Business_City, string Business_State, string Business_Postal_Code, string Business_Country, string Other_Phone, string Other_Fax, string Other_Address, string Other_Street, string Other_Street_2, string Other_Street_3, string Other_Address_PO_Box, string Other_City, string Other_State, string Other_Postal_Code, string Other_Country, string Callback, string Car_Phone, string ISDN, string Radio_Phone, string _TTY_TDD_Phone, string Telex, string User_1, string User_2, string User_3, string User_4, string Keywords, string Mileage, string Hobby, string Billing_Information, string Directory_Server, string Sensitivity, string Priority, string Private, string Categories) {
                GoogleContact1Row rowGoogleContact1Row = ((GoogleContact1Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        First_Name,
                        Middle_Name,
                        Last_Name,
                        Title,
                        Suffix,
                        Initials,
                        Web_Page,
                        Gender,
                        Birthday,
                        Anniversary,
                        Language,
                        Internet_Free_Busy,
                        Notes,
                        _E_mail_Address,
                        _E_mail_2_Address,
                        _E_mail_3_Address,
                        Primary_Phone,
                        Home_Phone,
                        Home_Phone_2,
                        Mobile_Phone,
                        Pager,
                        Home_Fax,
                        Home_Address,
                        Home_Street,
                        Home_Street_2,
                        Home_Street_3,
                        Home_Address_PO_Box,
                        Home_City,
                        Home_State,
                        Home_Postal_Code,
                        Home_Country,
                        Spouse,
                        Children,
                        _Manager_s_Name,
                        _Assistant_s_Name,
                        Referred_By,
                        Company_Main_Phone,
                        Business_Phone,
                        Business_Phone_2,
                        Business_Fax,
                        _Assistant_s_Phone,
                        Company,
                        Job_Title,
                        Department,
                        Office_Location,
                        Organizational_ID_Number,
                        Profession,
                        Account,
                        Business_Address,
                        Business_Street,
                        Business_Street_2,
                        Business_Street_3,
                        Business_Address_PO_Box,
                        Business_City,
                        Business_State,
                        Business_Postal_Code,
                        Business_Country,
                        Other_Phone,
                        Other_Fax,
                        Other_Address,
                        Other_Street,
                        Other_Street_2,
                        Other_Street_3,
                        Other_Address_PO_Box,
                        Other_City,
                        Other_State,
                        Other_Postal_Code,
                        Other_Country,
                        Callback,
                        Car_Phone,
                        ISDN,
                        Radio_Phone,
                        _TTY_TDD_Phone,
                        Telex,
                        User_1,
                        User_2,
                        User_3,
                        User_4,
                        Keywords,
                        Mileage,
                        Hobby,
                        Billing_Information,
                        Directory_Server,
                        Sensitivity,
                        Priority,
                        Private,
                        Categories};
                rowGoogleContact1Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowGoogleContact1Row);
                return rowGoogleContact1Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                GoogleContact1DataTable cln = ((GoogleContact1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GoogleContact1DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnFirst_Name = base.Columns["First Name"];
                this.columnMiddle_Name = base.Columns["Middle Name"];
                this.columnLast_Name = base.Columns["Last Name"];
                this.columnTitle = base.Columns["Title"];
                this.columnSuffix = base.Columns["Suffix"];
                this.columnInitials = base.Columns["Initials"];
                this.columnWeb_Page = base.Columns["Web Page"];
                this.columnGender = base.Columns["Gender"];
                this.columnBirthday = base.Columns["Birthday"];
                this.columnAnniversary = base.Columns["Anniversary"];
                this.columnLanguage = base.Columns["Language"];
                this.columnInternet_Free_Busy = base.Columns["Internet Free Busy"];
                this.columnNotes = base.Columns["Notes"];
                this._columnE_mail_Address = base.Columns["E-mail Address"];
                this._columnE_mail_2_Address = base.Columns["E-mail 2 Address"];
                this._columnE_mail_3_Address = base.Columns["E-mail 3 Address"];
                this.columnPrimary_Phone = base.Columns["Primary Phone"];
                this.columnHome_Phone = base.Columns["Home Phone"];
                this.columnHome_Phone_2 = base.Columns["Home Phone 2"];
                this.columnMobile_Phone = base.Columns["Mobile Phone"];
                this.columnPager = base.Columns["Pager"];
                this.columnHome_Fax = base.Columns["Home Fax"];
                this.columnHome_Address = base.Columns["Home Address"];
                this.columnHome_Street = base.Columns["Home Street"];
                this.columnHome_Street_2 = base.Columns["Home Street 2"];
                this.columnHome_Street_3 = base.Columns["Home Street 3"];
                this.columnHome_Address_PO_Box = base.Columns["Home Address PO Box"];
                this.columnHome_City = base.Columns["Home City"];
                this.columnHome_State = base.Columns["Home State"];
                this.columnHome_Postal_Code = base.Columns["Home Postal Code"];
                this.columnHome_Country = base.Columns["Home Country"];
                this.columnSpouse = base.Columns["Spouse"];
                this.columnChildren = base.Columns["Children"];
                this._columnManager_s_Name = base.Columns["Manager\'s Name"];
                this._columnAssistant_s_Name = base.Columns["Assistant\'s Name"];
                this.columnReferred_By = base.Columns["Referred By"];
                this.columnCompany_Main_Phone = base.Columns["Company Main Phone"];
                this.columnBusiness_Phone = base.Columns["Business Phone"];
                this.columnBusiness_Phone_2 = base.Columns["Business Phone 2"];
                this.columnBusiness_Fax = base.Columns["Business Fax"];
                this._columnAssistant_s_Phone = base.Columns["Assistant\'s Phone"];
                this.columnCompany = base.Columns["Company"];
                this.columnJob_Title = base.Columns["Job Title"];
                this.columnDepartment = base.Columns["Department"];
                this.columnOffice_Location = base.Columns["Office Location"];
                this.columnOrganizational_ID_Number = base.Columns["Organizational ID Number"];
                this.columnProfession = base.Columns["Profession"];
                this.columnAccount = base.Columns["Account"];
                this.columnBusiness_Address = base.Columns["Business Address"];
                this.columnBusiness_Street = base.Columns["Business Street"];
                this.columnBusiness_Street_2 = base.Columns["Business Street 2"];
                this.columnBusiness_Street_3 = base.Columns["Business Street 3"];
                this.columnBusiness_Address_PO_Box = base.Columns["Business Address PO Box"];
                this.columnBusiness_City = base.Columns["Business City"];
                this.columnBusiness_State = base.Columns["Business State"];
                this.columnBusiness_Postal_Code = base.Columns["Business Postal Code"];
                this.columnBusiness_Country = base.Columns["Business Country"];
                this.columnOther_Phone = base.Columns["Other Phone"];
                this.columnOther_Fax = base.Columns["Other Fax"];
                this.columnOther_Address = base.Columns["Other Address"];
                this.columnOther_Street = base.Columns["Other Street"];
                this.columnOther_Street_2 = base.Columns["Other Street 2"];
                this.columnOther_Street_3 = base.Columns["Other Street 3"];
                this.columnOther_Address_PO_Box = base.Columns["Other Address PO Box"];
                this.columnOther_City = base.Columns["Other City"];
                this.columnOther_State = base.Columns["Other State"];
                this.columnOther_Postal_Code = base.Columns["Other Postal Code"];
                this.columnOther_Country = base.Columns["Other Country"];
                this.columnCallback = base.Columns["Callback"];
                this.columnCar_Phone = base.Columns["Car Phone"];
                this.columnISDN = base.Columns["ISDN"];
                this.columnRadio_Phone = base.Columns["Radio Phone"];
                this._columnTTY_TDD_Phone = base.Columns["TTY/TDD Phone"];
                this.columnTelex = base.Columns["Telex"];
                this.columnUser_1 = base.Columns["User 1"];
                this.columnUser_2 = base.Columns["User 2"];
                this.columnUser_3 = base.Columns["User 3"];
                this.columnUser_4 = base.Columns["User 4"];
                this.columnKeywords = base.Columns["Keywords"];
                this.columnMileage = base.Columns["Mileage"];
                this.columnHobby = base.Columns["Hobby"];
                this.columnBilling_Information = base.Columns["Billing Information"];
                this.columnDirectory_Server = base.Columns["Directory Server"];
                this.columnSensitivity = base.Columns["Sensitivity"];
                this.columnPriority = base.Columns["Priority"];
                this.columnPrivate = base.Columns["Private"];
                this.columnCategories = base.Columns["Categories"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnFirst_Name = new global::System.Data.DataColumn("First Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirst_Name);
                this.columnMiddle_Name = new global::System.Data.DataColumn("Middle Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiddle_Name);
                this.columnLast_Name = new global::System.Data.DataColumn("Last Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLast_Name);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnSuffix = new global::System.Data.DataColumn("Suffix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuffix);
                this.columnInitials = new global::System.Data.DataColumn("Initials", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInitials);
                this.columnWeb_Page = new global::System.Data.DataColumn("Web Page", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeb_Page);
                this.columnGender = new global::System.Data.DataColumn("Gender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGender);
                this.columnBirthday = new global::System.Data.DataColumn("Birthday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthday);
                this.columnAnniversary = new global::System.Data.DataColumn("Anniversary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnniversary);
                this.columnLanguage = new global::System.Data.DataColumn("Language", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguage);
                this.columnInternet_Free_Busy = new global::System.Data.DataColumn("Internet Free Busy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInternet_Free_Busy);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this._columnE_mail_Address = new global::System.Data.DataColumn("E-mail Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnE_mail_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnE_mail_Address");
                this._columnE_mail_Address.ExtendedProperties.Add("Generator_UserColumnName", "E-mail Address");
                base.Columns.Add(this._columnE_mail_Address);
                this._columnE_mail_2_Address = new global::System.Data.DataColumn("E-mail 2 Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnE_mail_2_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnE_mail_2_Address");
                this._columnE_mail_2_Address.ExtendedProperties.Add("Generator_UserColumnName", "E-mail 2 Address");
                base.Columns.Add(this._columnE_mail_2_Address);
                this._columnE_mail_3_Address = new global::System.Data.DataColumn("E-mail 3 Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnE_mail_3_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnE_mail_3_Address");
                this._columnE_mail_3_Address.ExtendedProperties.Add("Generator_UserColumnName", "E-mail 3 Address");
                base.Columns.Add(this._columnE_mail_3_Address);
                this.columnPrimary_Phone = new global::System.Data.DataColumn("Primary Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary_Phone);
                this.columnHome_Phone = new global::System.Data.DataColumn("Home Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Phone);
                this.columnHome_Phone_2 = new global::System.Data.DataColumn("Home Phone 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Phone_2);
                this.columnMobile_Phone = new global::System.Data.DataColumn("Mobile Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobile_Phone);
                this.columnPager = new global::System.Data.DataColumn("Pager", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPager);
                this.columnHome_Fax = new global::System.Data.DataColumn("Home Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Fax);
                this.columnHome_Address = new global::System.Data.DataColumn("Home Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Address);
                this.columnHome_Street = new global::System.Data.DataColumn("Home Street", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Street);
                this.columnHome_Street_2 = new global::System.Data.DataColumn("Home Street 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Street_2);
                this.columnHome_Street_3 = new global::System.Data.DataColumn("Home Street 3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Street_3);
                this.columnHome_Address_PO_Box = new global::System.Data.DataColumn("Home Address PO Box", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Address_PO_Box);
                this.columnHome_City = new global::System.Data.DataColumn("Home City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_City);
                this.columnHome_State = new global::System.Data.DataColumn("Home State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_State);
                this.columnHome_Postal_Code = new global::System.Data.DataColumn("Home Postal Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Postal_Code);
                this.columnHome_Country = new global::System.Data.DataColumn("Home Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Country);
                this.columnSpouse = new global::System.Data.DataColumn("Spouse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpouse);
                this.columnChildren = new global::System.Data.DataColumn("Children", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChildren);
                this._columnManager_s_Name = new global::System.Data.DataColumn("Manager\'s Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnManager_s_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnManager_s_Name");
                this._columnManager_s_Name.ExtendedProperties.Add("Generator_UserColumnName", "Manager\'s Name");
                base.Columns.Add(this._columnManager_s_Name);
                this._columnAssistant_s_Name = new global::System.Data.DataColumn("Assistant\'s Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnAssistant_s_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnAssistant_s_Name");
                this._columnAssistant_s_Name.ExtendedProperties.Add("Generator_UserColumnName", "Assistant\'s Name");
                base.Columns.Add(this._columnAssistant_s_Name);
                this.columnReferred_By = new global::System.Data.DataColumn("Referred By", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferred_By);
                this.columnCompany_Main_Phone = new global::System.Data.DataColumn("Company Main Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany_Main_Phone);
                this.columnBusiness_Phone = new global::System.Data.DataColumn("Business Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Phone);
                this.columnBusiness_Phone_2 = new global::System.Data.DataColumn("Business Phone 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Phone_2);
                this.columnBusiness_Fax = new global::System.Data.DataColumn("Business Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Fax);
                this._columnAssistant_s_Phone = new global::System.Data.DataColumn("Assistant\'s Phone", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnAssistant_s_Phone.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnAssistant_s_Phone");
                this._columnAssistant_s_Phone.ExtendedProperties.Add("Generator_UserColumnName", "Assistant\'s Phone");
                base.Columns.Add(this._columnAssistant_s_Phone);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnJob_Title = new global::System.Data.DataColumn("Job Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJob_Title);
                this.columnDepartment = new global::System.Data.DataColumn("Department", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartment);
                this.columnOffice_Location = new global::System.Data.DataColumn("Office Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffice_Location);
                this.columnOrganizational_ID_Number = new global::System.Data.DataColumn("Organizational ID Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganizational_ID_Number);
                this.columnProfession = new global::System.Data.DataColumn("Profession", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfession);
                this.columnAccount = new global::System.Data.DataColumn("Account", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccount);
                this.columnBusiness_Address = new global::System.Data.DataColumn("Business Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Address);
                this.columnBusiness_Street = new global::System.Data.DataColumn("Business Street", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Street);
                this.columnBusiness_Street_2 = new global::System.Data.DataColumn("Business Street 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Street_2);
                this.columnBusiness_Street_3 = new global::System.Data.DataColumn("Business Street 3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Street_3);
                this.columnBusiness_Address_PO_Box = new global::System.Data.DataColumn("Business Address PO Box", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Address_PO_Box);
                this.columnBusiness_City = new global::System.Data.DataColumn("Business City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_City);
                this.columnBusiness_State = new global::System.Data.DataColumn("Business State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_State);
                this.columnBusiness_Postal_Code = new global::System.Data.DataColumn("Business Postal Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Postal_Code);
                this.columnBusiness_Country = new global::System.Data.DataColumn("Business Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Country);
                this.columnOther_Phone = new global::System.Data.DataColumn("Other Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Phone);
                this.columnOther_Fax = new global::System.Data.DataColumn("Other Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Fax);
                this.columnOther_Address = new global::System.Data.DataColumn("Other Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Address);
                this.columnOther_Street = new global::System.Data.DataColumn("Other Street", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Street);
                this.columnOther_Street_2 = new global::System.Data.DataColumn("Other Street 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Street_2);
                this.columnOther_Street_3 = new global::System.Data.DataColumn("Other Street 3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Street_3);
                this.columnOther_Address_PO_Box = new global::System.Data.DataColumn("Other Address PO Box", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Address_PO_Box);
                this.columnOther_City = new global::System.Data.DataColumn("Other City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_City);
                this.columnOther_State = new global::System.Data.DataColumn("Other State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_State);
                this.columnOther_Postal_Code = new global::System.Data.DataColumn("Other Postal Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Postal_Code);
                this.columnOther_Country = new global::System.Data.DataColumn("Other Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Country);
                this.columnCallback = new global::System.Data.DataColumn("Callback", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCallback);
                this.columnCar_Phone = new global::System.Data.DataColumn("Car Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCar_Phone);
                this.columnISDN = new global::System.Data.DataColumn("ISDN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISDN);
                this.columnRadio_Phone = new global::System.Data.DataColumn("Radio Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadio_Phone);
                this._columnTTY_TDD_Phone = new global::System.Data.DataColumn("TTY/TDD Phone", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTTY_TDD_Phone.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTTY_TDD_Phone");
                this._columnTTY_TDD_Phone.ExtendedProperties.Add("Generator_UserColumnName", "TTY/TDD Phone");
                base.Columns.Add(this._columnTTY_TDD_Phone);
                this.columnTelex = new global::System.Data.DataColumn("Telex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelex);
                this.columnUser_1 = new global::System.Data.DataColumn("User 1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser_1);
                this.columnUser_2 = new global::System.Data.DataColumn("User 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser_2);
                this.columnUser_3 = new global::System.Data.DataColumn("User 3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser_3);
                this.columnUser_4 = new global::System.Data.DataColumn("User 4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser_4);
                this.columnKeywords = new global::System.Data.DataColumn("Keywords", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeywords);
                this.columnMileage = new global::System.Data.DataColumn("Mileage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMileage);
                this.columnHobby = new global::System.Data.DataColumn("Hobby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHobby);
                this.columnBilling_Information = new global::System.Data.DataColumn("Billing Information", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBilling_Information);
                this.columnDirectory_Server = new global::System.Data.DataColumn("Directory Server", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectory_Server);
                this.columnSensitivity = new global::System.Data.DataColumn("Sensitivity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSensitivity);
                this.columnPriority = new global::System.Data.DataColumn("Priority", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriority);
                this.columnPrivate = new global::System.Data.DataColumn("Private", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrivate);
                this.columnCategories = new global::System.Data.DataColumn("Categories", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategories);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GoogleContact1Row NewGoogleContact1Row() {
                return ((GoogleContact1Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GoogleContact1Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(GoogleContact1Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GoogleContact1RowChanged != null)) {
                    this.GoogleContact1RowChanged(this, new GoogleContact1RowChangeEvent(((GoogleContact1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GoogleContact1RowChanging != null)) {
                    this.GoogleContact1RowChanging(this, new GoogleContact1RowChangeEvent(((GoogleContact1Row)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
