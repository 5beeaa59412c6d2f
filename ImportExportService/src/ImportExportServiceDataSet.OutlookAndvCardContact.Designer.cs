namespace ImportExportService {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ImportExportServiceDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class OutlookContactDataTable : global::System.Data.TypedTableBase<OutlookContactRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnFirst_Name = new global::System.Data.DataColumn("First Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirst_Name);
                this.columnMiddle_Name = new global::System.Data.DataColumn("Middle Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiddle_Name);
                this.columnLast_Name = new global::System.Data.DataColumn("Last Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLast_Name);
                this.columnSuffix = new global::System.Data.DataColumn("Suffix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuffix);
                this.columnCompany = new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany);
                this.columnDepartment = new global::System.Data.DataColumn("Department", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepartment);
                this.columnJob_Title = new global::System.Data.DataColumn("Job Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJob_Title);
                this.columnBusiness_Street = new global::System.Data.DataColumn("Business Street", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Street);
                this.columnBusiness_Street_2 = new global::System.Data.DataColumn("Business Street 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Street_2);
                this.columnBusiness_Street_3 = new global::System.Data.DataColumn("Business Street 3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Street_3);
                this.columnBusiness_City = new global::System.Data.DataColumn("Business City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_City);
                this.columnBusiness_State = new global::System.Data.DataColumn("Business State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_State);
                this.columnBusiness_Postal_Code = new global::System.Data.DataColumn("Business Postal Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Postal_Code);
                this.columnBusiness_Country = new global::System.Data.DataColumn("Business Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Country);
                this.columnHome_Street = new global::System.Data.DataColumn("Home Street", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Street);
                this.columnHome_Street_2 = new global::System.Data.DataColumn("Home Street 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Street_2);
                this.columnHome_Street_3 = new global::System.Data.DataColumn("Home Street 3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Street_3);
                this.columnHome_City = new global::System.Data.DataColumn("Home City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_City);
                this.columnHome_State = new global::System.Data.DataColumn("Home State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_State);
                this.columnHome_Postal_Code = new global::System.Data.DataColumn("Home Postal Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Postal_Code);
                this.columnHome_Country = new global::System.Data.DataColumn("Home Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Country);
                this.columnOther_Street = new global::System.Data.DataColumn("Other Street", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Street);
                this.columnOther_Street_2 = new global::System.Data.DataColumn("Other Street 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Street_2);
                this.columnOther_Street_3 = new global::System.Data.DataColumn("Other Street 3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Street_3);
                this.columnOther_City = new global::System.Data.DataColumn("Other City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_City);
                this.columnOther_State = new global::System.Data.DataColumn("Other State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_State);
                this.columnOther_Postal_Code = new global::System.Data.DataColumn("Other Postal Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Postal_Code);
                this.columnOther_Country = new global::System.Data.DataColumn("Other Country", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Country);
                this._columnAssistant_s_Phone = new global::System.Data.DataColumn("Assistant\'s Phone", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnAssistant_s_Phone.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnAssistant_s_Phone");
                this._columnAssistant_s_Phone.ExtendedProperties.Add("Generator_UserColumnName", "Assistant\'s Phone");
                base.Columns.Add(this._columnAssistant_s_Phone);
                this.columnBusiness_Fax = new global::System.Data.DataColumn("Business Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Fax);
                this.columnBusiness_Phone = new global::System.Data.DataColumn("Business Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Phone);
                this.columnBusiness_Phone_2 = new global::System.Data.DataColumn("Business Phone 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusiness_Phone_2);
                this.columnCallback = new global::System.Data.DataColumn("Callback", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCallback);
                this.columnCar_Phone = new global::System.Data.DataColumn("Car Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCar_Phone);
                this.columnCompany_Main_Phone = new global::System.Data.DataColumn("Company Main Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompany_Main_Phone);
                this.columnHome_Fax = new global::System.Data.DataColumn("Home Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Fax);
                this.columnHome_Phone = new global::System.Data.DataColumn("Home Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Phone);
                this.columnHome_Phone_2 = new global::System.Data.DataColumn("Home Phone 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHome_Phone_2);
                this.columnISDN = new global::System.Data.DataColumn("ISDN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISDN);
                this.columnMobile_Phone = new global::System.Data.DataColumn("Mobile Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobile_Phone);
                this.columnOther_Fax = new global::System.Data.DataColumn("Other Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Fax);
                this.columnOther_Phone = new global::System.Data.DataColumn("Other Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOther_Phone);
                this.columnPager = new global::System.Data.DataColumn("Pager", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPager);
                this.columnPrimary_Phone = new global::System.Data.DataColumn("Primary Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimary_Phone);
                this.columnRadio_Phone = new global::System.Data.DataColumn("Radio Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadio_Phone);
                this._columnTTY_TDD_Phone = new global::System.Data.DataColumn("TTY/TDD Phone", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnTTY_TDD_Phone.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnTTY_TDD_Phone");
                this._columnTTY_TDD_Phone.ExtendedProperties.Add("Generator_UserColumnName", "TTY/TDD Phone");
                base.Columns.Add(this._columnTTY_TDD_Phone);
                this.columnTelex = new global::System.Data.DataColumn("Telex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelex);
                this.columnAccount = new global::System.Data.DataColumn("Account", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccount);
                this.columnAnniversary = new global::System.Data.DataColumn("Anniversary", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnniversary);
                this._columnAssistant_s_Name = new global::System.Data.DataColumn("Assistant\'s Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnAssistant_s_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnAssistant_s_Name");
                this._columnAssistant_s_Name.ExtendedProperties.Add("Generator_UserColumnName", "Assistant\'s Name");
                base.Columns.Add(this._columnAssistant_s_Name);
                this.columnBilling_Information = new global::System.Data.DataColumn("Billing Information", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBilling_Information);
                this.columnBirthday = new global::System.Data.DataColumn("Birthday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthday);
                this.columnCategories = new global::System.Data.DataColumn("Categories", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategories);
                this.columnChildren = new global::System.Data.DataColumn("Children", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChildren);
                this._columnE_mail_Address = new global::System.Data.DataColumn("E-mail Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnE_mail_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnE_mail_Address");
                this._columnE_mail_Address.ExtendedProperties.Add("Generator_UserColumnName", "E-mail Address");
                base.Columns.Add(this._columnE_mail_Address);
                this._columnE_mail_Display_Name = new global::System.Data.DataColumn("E-mail Display Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnE_mail_Display_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnE_mail_Display_Name");
                this._columnE_mail_Display_Name.ExtendedProperties.Add("Generator_UserColumnName", "E-mail Display Name");
                base.Columns.Add(this._columnE_mail_Display_Name);
                this._columnE_mail_2_Address = new global::System.Data.DataColumn("E-mail 2 Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnE_mail_2_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnE_mail_2_Address");
                this._columnE_mail_2_Address.ExtendedProperties.Add("Generator_UserColumnName", "E-mail 2 Address");
                base.Columns.Add(this._columnE_mail_2_Address);
                this._columnE_mail_2_Display_Name = new global::System.Data.DataColumn("E-mail 2 Display Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnE_mail_2_Display_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnE_mail_2_Display_Name");
                this._columnE_mail_2_Display_Name.ExtendedProperties.Add("Generator_UserColumnName", "E-mail 2 Display Name");
                base.Columns.Add(this._columnE_mail_2_Display_Name);
                this._columnE_mail_3_Address = new global::System.Data.DataColumn("E-mail 3 Address", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnE_mail_3_Address.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnE_mail_3_Address");
                this._columnE_mail_3_Address.ExtendedProperties.Add("Generator_UserColumnName", "E-mail 3 Address");
                base.Columns.Add(this._columnE_mail_3_Address);
                this._columnE_mail_3_Display_Name = new global::System.Data.DataColumn("E-mail 3 Display Name", typeof(string), null, global::System.Data.MappingType.Element);
                this._columnE_mail_3_Display_Name.ExtendedProperties.Add("Generator_ColumnVarNameInTable", "_columnE_mail_3_Display_Name");
                this._columnE_mail_3_Display_Name.ExtendedProperties.Add("Generator_UserColumnName", "E-mail 3 Display Name");
                base.Columns.Add(this._columnE_mail_3_Display_Name);
                this.columnGender = new global::System.Data.DataColumn("Gender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGender);
                this.columnGovernment_ID_Number = new global::System.Data.DataColumn("Government ID Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGovernment_ID_Number);
                this.columnHobby = new global::System.Data.DataColumn("Hobby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHobby);
                this.columnInitials = new global::System.Data.DataColumn("Initials", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInitials);
                this.columnKeywords = new global::System.Data.DataColumn("Keywords", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeywords);
                this.columnLanguage = new global::System.Data.DataColumn("Language", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguage);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                this.columnMileage = new global::System.Data.DataColumn("Mileage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMileage);
                this.columnNotes = new global::System.Data.DataColumn("Notes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.columnOffice_Location = new global::System.Data.DataColumn("Office Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffice_Location);
                this.columnOrganisational_ID_Number = new global::System.Data.DataColumn("Organisational ID Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrganisational_ID_Number);
                this.columnPO_Box = new global::System.Data.DataColumn("PO Box", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPO_Box);
                this.columnPrivate = new global::System.Data.DataColumn("Private", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrivate);
                this.columnProfession = new global::System.Data.DataColumn("Profession", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProfession);
                this.columnReferred_By = new global::System.Data.DataColumn("Referred By", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferred_By);
                this.columnSpouse = new global::System.Data.DataColumn("Spouse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpouse);
                this.columnUser_1 = new global::System.Data.DataColumn("User 1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser_1);
                this.columnUser_2 = new global::System.Data.DataColumn("User 2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser_2);
                this.columnUser_3 = new global::System.Data.DataColumn("User 3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser_3);
                this.columnUser_4 = new global::System.Data.DataColumn("User 4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUser_4);
                this.columnWeb_Page = new global::System.Data.DataColumn("Web Page", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWeb_Page);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public OutlookContactRow NewOutlookContactRow() {
                return ((OutlookContactRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OutlookContactRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(OutlookContactRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OutlookContactRowChanged != null)) {
                    this.OutlookContactRowChanged(this, new OutlookContactRowChangeEvent(((OutlookContactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OutlookContactRowChanging != null)) {
                    this.OutlookContactRowChanging(this, new OutlookContactRowChangeEvent(((OutlookContactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OutlookContactRowDeleted != null)) {
                    this.OutlookContactRowDeleted(this, new OutlookContactRowChangeEvent(((OutlookContactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OutlookContactRowDeleting != null)) {
                    this.OutlookContactRowDeleting(this, new OutlookContactRowChangeEvent(((OutlookContactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveOutlookContactRow(OutlookContactRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ImportExportServiceDataSet ds = new ImportExportServiceDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "OutlookContactDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class vCardContactDataTable : global::System.Data.TypedTableBase<vCardContactRow> {
            
            private global::System.Data.DataColumn columnSurname;
            
            private global::System.Data.DataColumn columnGivenName;
            
            private global::System.Data.DataColumn columnMiddleName;
            
            private global::System.Data.DataColumn columnPrefix;
            
            private global::System.Data.DataColumn columnSuffix;
            
            private global::System.Data.DataColumn columnFormattedName;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnOrg;
            
            private global::System.Data.DataColumn columnGender;
            
            private global::System.Data.DataColumn columnGroups;
            
            private global::System.Data.DataColumn columnNote;
            
            private global::System.Data.DataColumn columnHomeWebsite;
            
            private global::System.Data.DataColumn columnWorkWebsite;
            
            private global::System.Data.DataColumn columnBirthday;
            
            private global::System.Data.DataColumn columnAnniversary;
            
            private global::System.Data.DataColumn columnHomeEmail;
            
            private global::System.Data.DataColumn columnWorkEmail;
            
            private global::System.Data.DataColumn columnRev;
            
            private global::System.Data.DataColumn columnHomeAddressPO;
            
            private global::System.Data.DataColumn columnHomeAddressExt;
            
            private global::System.Data.DataColumn columnHomeAddressStreet;
            
            private global::System.Data.DataColumn columnHomeCity;
            
            private global::System.Data.DataColumn columnHomeAddressRegion;
            
            private global::System.Data.DataColumn columnHomeAddressPostCode;
            
            private global::System.Data.DataColumn columnHomeAddressCountry;
            
            private global::System.Data.DataColumn columnWorkAddressPO;
            
            private global::System.Data.DataColumn columnWorkAddressExt;
            
            private global::System.Data.DataColumn columnWorkAddressStreet;
            
            private global::System.Data.DataColumn columnWorkCity;
            
            private global::System.Data.DataColumn columnWorkAddressRegion;
            
            private global::System.Data.DataColumn columnWorkAddressPostCode;
            
            private global::System.Data.DataColumn columnWorkAddressCountry;
            
            private global::System.Data.DataColumn columnHomeVOICE1;
            
            private global::System.Data.DataColumn columnWorkVOICE1;
            
            private global::System.Data.DataColumn columnHomeVOICE2;
            
            private global::System.Data.DataColumn columnWorkVOICE2;
            
            private global::System.Data.DataColumn columnHomeFAX1;
            
            private global::System.Data.DataColumn columnWorkFAX1;
            
            private global::System.Data.DataColumn columnHomeFAX2;
            
            private global::System.Data.DataColumn columnWorkFAX2;
            
            private global::System.Data.DataColumn columnHomeMSG1;
            
            private global::System.Data.DataColumn columnWorkMSG1;
            
            private global::System.Data.DataColumn columnHomeMSG2;
            
            private global::System.Data.DataColumn columnWorkMSG2;
            
            private global::System.Data.DataColumn columnHomeCELL1;
            
            private global::System.Data.DataColumn columnWorkCELL1;
            
            private global::System.Data.DataColumn columnHomeCELL2;
            
            private global::System.Data.DataColumn columnWorkCELL2;
            
            private global::System.Data.DataColumn columnHomePAGER1;
            
            private global::System.Data.DataColumn columnWorkPAGER1;
            
            private global::System.Data.DataColumn columnHomePAGER2;
            
            private global::System.Data.DataColumn columnWorkPAGER2;
            
            private vCardContactRowChangeEventHandler vCardContactRowChanging;
            
            private vCardContactRowChangeEventHandler vCardContactRowChanged;
            
            private vCardContactRowChangeEventHandler vCardContactRowDeleting;
            
            private vCardContactRowChangeEventHandler vCardContactRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public vCardContactDataTable() {
                this.TableName = "vCardContact";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal vCardContactDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected vCardContactDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SurnameColumn {
                get {
                    return this.columnSurname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn GivenNameColumn {
                get {
                    return this.columnGivenName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn MiddleNameColumn {
                get {
                    return this.columnMiddleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PrefixColumn {
                get {
                    return this.columnPrefix;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SuffixColumn {
                get {
                    return this.columnSuffix;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn FormattedNameColumn {
                get {
                    return this.columnFormattedName;
                }
            }
        }
    }
}
#pragma warning restore 1591
