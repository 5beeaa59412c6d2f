namespace ImportExportService {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ImportExportServiceDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GoogleContactDataTable : global::System.Data.TypedTableBase<GoogleContactRow> {

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public GoogleContactRow AddGoogleContactRow(string Name, string Given_Name, string Additional_Name, string Family_Name, string Yomi_Name, string Given_Name_Yomi, string Additional_Name_Yomi, string Family_Name_Yomi, string Name_Prefix, string Name_Suffix, string Initials, string Nickname, string Short_Name, string Maiden_Name, string Birthday, string Gender, string Location, string Billing_Information, string Directory_Server, string Mileage, string Occupation, string Hobby, string Sensitivity, string Priority, string Subject, string Notes, string Group_Membership, string _E_mail_1___Type, string _E_mail_1___Value, string _E_mail_2___Type, string _E_mail_2___Value, string _Phone_1___Type, string _Phone_1___Value, string _Phone_2___Type, string _Phone_2___Value, string _Phone_3___Type, string _Phone_3___Value, string _Phone_4___Type, string _Phone_4___Value, string _Phone_5___Type, string _Phone_5___Value, string _Phone_6___Type, string _Phone_6___Value, string _Phone_7___Type, string _Phone_7___Value, string _Phone_8___Type, string _Phone_8___Value, string _Address_1___Type, string _Address_1___Formatted, string _Address_1___Street, string _Address_1___City, string _Address_1___PO_Box, string _Address_1___Region, string _Address_1___Postal_Code, string _Address_1___Country, string _Address_1___Extended_Address, string _Address_2___Type, string _Address_2___Formatted, string _Address_2___Street, string _Address_2___City, string _Address_2___PO_Box, string _Address_2___Region, string _Address_2___Postal_Code, string _Address_2___Country, string _Address_2___Extended_Address, string _Organization_1___Type, string _Organization_1___Name, string _Organization_1___Yomi_Name, string _Organization_1___Title, string _Organization_1___Department, string _Organization_1___Symbol, string _Organization_1___Location, string _Organization_1___Job_Description, string _Website_1___Type, string _Website_1___Value, string _Website_2___Type, string _Website_2___Value, string _Website_3___Type, string _Website_3___Value, string _Website_4___Type, string _Website_4___Value, string _Event_1___Type, string _Event_1___Value) {
                GoogleContactRow rowGoogleContactRow = ((GoogleContactRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Name,
                        Given_Name,
                        Additional_Name,
                        Family_Name,
                        Yomi_Name,
                        Given_Name_Yomi,
                        Additional_Name_Yomi,
                        Family_Name_Yomi,
                        Name_Prefix,
                        Name_Suffix,
                        Initials,
                        Nickname,
                        Short_Name,
                        Maiden_Name,
                        Birthday,
                        Gender,
                        Location,
                        Billing_Information,
                        Directory_Server,
                        Mileage,
                        Occupation,
                        Hobby,
                        Sensitivity,
                        Priority,
                        Subject,
                        Notes,
                        Group_Membership,
                        _E_mail_1___Type,
                        _E_mail_1___Value,
                        _E_mail_2___Type,
                        _E_mail_2___Value,
                        _Phone_1___Type,
                        _Phone_1___Value,
                        _Phone_2___Type,
                        _Phone_2___Value,
                        _Phone_3___Type,
                        _Phone_3___Value,
                        _Phone_4___Type,
                        _Phone_4___Value,
                        _Phone_5___Type,
                        _Phone_5___Value,
                        _Phone_6___Type,
                        _Phone_6___Value,
                        _Phone_7___Type,
                        _Phone_7___Value,
                        _Phone_8___Type,
                        _Phone_8___Value,
                        _Address_1___Type,
                        _Address_1___Formatted,
                        _Address_1___Street,
                        _Address_1___City,
                        _Address_1___PO_Box,
                        _Address_1___Region,
                        _Address_1___Postal_Code,
                        _Address_1___Country,
                        _Address_1___Extended_Address,
                        _Address_2___Type,
                        _Address_2___Formatted,
                        _Address_2___Street,
                        _Address_2___City,
                        _Address_2___PO_Box,
                        _Address_2___Region,
                        _Address_2___Postal_Code,
                        _Address_2___Country,
                        _Address_2___Extended_Address,
                        _Organization_1___Type,
                        _Organization_1___Name,
                        _Organization_1___Yomi_Name,
                        _Organization_1___Title,
                        _Organization_1___Department,
                        _Organization_1___Symbol,
                        _Organization_1___Location,
                        _Organization_1___Job_Description,
                        _Website_1___Type,
                        _Website_1___Value,
                        _Website_2___Type,
                        _Website_2___Value,
                        _Website_3___Type,
                        _Website_3___Value,
                        _Website_4___Type,
                        _Website_4___Value,
                        _Event_1___Type,
                        _Event_1___Value};
                rowGoogleContactRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGoogleContactRow);
                return rowGoogleContactRow;
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			public override global::System.Data.DataTable Clone() {
                GoogleContactDataTable cln = ((GoogleContactDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			protected override global::System.Data.DataTable CreateInstance() {
                return new GoogleContactDataTable();
            }
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
			internal void InitVars() {
                this.columnName = base.Columns["Name"];
                this.columnGiven_Name = base.Columns["Given Name"];
                this.columnAdditional_Name = base.Columns["Additional Name"];
                this.columnFamily_Name = base.Columns["Family Name"];
                this.columnYomi_Name = base.Columns["Yomi Name"];
                this.columnGiven_Name_Yomi = base.Columns["Given Name Yomi"];
                this.columnAdditional_Name_Yomi = base.Columns["Additional Name Yomi"];
                this.columnFamily_Name_Yomi = base.Columns["Family Name Yomi"];
                this.columnName_Prefix = base.Columns["Name Prefix"];
                this.columnName_Suffix = base.Columns["Name Suffix"];
                this.columnInitials = base.Columns["Initials"];
                this.columnNickname = base.Columns["Nickname"];
                this.columnShort_Name = base.Columns["Short Name"];
                this.columnMaiden_Name = base.Columns["Maiden Name"];
                this.columnBirthday = base.Columns["Birthday"];
                this.columnGender = base.Columns["Gender"];
                this.columnLocation = base.Columns["Location"];
                this.columnBilling_Information = base.Columns["Billing Information"];
                this.columnDirectory_Server = base.Columns["Directory Server"];
                this.columnMileage = base.Columns["Mileage"];
                this.columnOccupation = base.Columns["Occupation"];
                this.columnHobby = base.Columns["Hobby"];
                this.columnSensitivity = base.Columns["Sensitivity"];
                this.columnPriority = base.Columns["Priority"];
                this.columnSubject = base.Columns["Subject"];
                this.columnNotes = base.Columns["Notes"];
                this.columnGroup_Membership = base.Columns["Group Membership"];
                this._columnE_mail_1___Type = base.Columns["E-mail 1 - Type"];
                this._columnE_mail_1___Value = base.Columns["E-mail 1 - Value"];
                this._columnE_mail_2___Type = base.Columns["E-mail 2 - Type"];
                this._columnE_mail_2___Value = base.Columns["E-mail 2 - Value"];
                this._columnPhone_1___Type = base.Columns["Phone 1 - Type"];
                this._columnPhone_1___Value = base.Columns["Phone 1 - Value"];
                this._columnPhone_2___Type = base.Columns["Phone 2 - Type"];
                this._columnPhone_2___Value = base.Columns["Phone 2 - Value"];
                this._columnPhone_3___Type = base.Columns["Phone 3 - Type"];
                this._columnPhone_3___Value = base.Columns["Phone 3 - Value"];
                this._columnPhone_4___Type = base.Columns["Phone 4 - Type"];
                this._columnPhone_4___Value = base.Columns["Phone 4 - Value"];
                this._columnPhone_5___Type = base.Columns["Phone 5 - Type"];
                this._columnPhone_5___Value = base.Columns["Phone 5 - Value"];
                this._columnPhone_6___Type = base.Columns["Phone 6 - Type"];
                this._columnPhone_6___Value = base.Columns["Phone 6 - Value"];
                this._columnPhone_7___Type = base.Columns["Phone 7 - Type"];
                this._columnPhone_7___Value = base.Columns["Phone 7 - Value"];
                this._columnPhone_8___Type = base.Columns["Phone 8 - Type"];
                this._columnPhone_8___Value = base.Columns["Phone 8 - Value"];
                this._columnAddress_1___Type = base.Columns["Address 1 - Type"];
                this._columnAddress_1___Formatted = base.Columns["Address 1 - Formatted"];
                this._columnAddress_1___Street = base.Columns["Address 1 - Street"];
                this._columnAddress_1___City = base.Columns["Address 1 - City"];
                this._columnAddress_1___PO_Box = base.Columns["Address 1 - PO Box"];
                this._columnAddress_1___Region = base.Columns["Address 1 - Region"];
                this._columnAddress_1___Postal_Code = base.Columns["Address 1 - Postal Code"];
                this._columnAddress_1___Country = base.Columns["Address 1 - Country"];
                this._columnAddress_1___Extended_Address = base.Columns["Address 1 - Extended Address"];
                this._columnAddress_2___Type = base.Columns["Address 2 - Type"];
                this._columnAddress_2___Formatted = base.Columns["Address 2 - Formatted"];
                this._columnAddress_2___Street = base.Columns["Address 2 - Street"];
                this._columnAddress_2___City = base.Columns["Address 2 - City"];
                this._columnAddress_2___PO_Box = base.Columns["Address 2 - PO Box"];
                this._columnAddress_2___Region = base.Columns["Address 2 - Region"];
                this._columnAddress_2___Postal_Code = base.Columns["Address 2 - Postal Code"];
                this._columnAddress_2___Country = base.Columns["Address 2 - Country"];
                this._columnAddress_2___Extended_Address = base.Columns["Address 2 - Extended Address"];
                this._columnOrganization_1___Type = base.Columns["Organization 1 - Type"];
                this._columnOrganization_1___Name = base.Columns["Organization 1 - Name"];
                this._columnOrganization_1___Yomi_Name = base.Columns["Organization 1 - Yomi Name"];
                this._columnOrganization_1___Title = base.Columns["Organization 1 - Title"];
                this._columnOrganization_1___Department = base.Columns["Organization 1 - Department"];
                this._columnOrganization_1___Symbol = base.Columns["Organization 1 - Symbol"];
                this._columnOrganization_1___Location = base.Columns["Organization 1 - Location"];
                this._columnOrganization_1___Job_Description = base.Columns["Organization 1 - Job Description"];
                this._columnWebsite_1___Type = base.Columns["Website 1 - Type"];
                this._columnWebsite_1___Value = base.Columns["Website 1 - Value"];
                this._columnWebsite_2___Type = base.Columns["Website 2 - Type"];
                this._columnWebsite_2___Value = base.Columns["Website 2 - Value"];
                this._columnWebsite_3___Type = base.Columns["Website 3 - Type"];
                this._columnWebsite_3___Value = base.Columns["Website 3 - Value"];
                this._columnWebsite_4___Type = base.Columns["Website 4 - Type"];
                this._columnWebsite_4___Value = base.Columns["Website 4 - Value"];
                this._columnEvent_1___Type = base.Columns["Event 1 - Type"];
                this._columnEvent_1___Value = base.Columns["Event 1 - Value"];
            }
        }
    }
}

#pragma warning restore 1591
