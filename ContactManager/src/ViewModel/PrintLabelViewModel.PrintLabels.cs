/*
 * Serves the label-printing view model in four ways: it swaps a WPF combo box between the Lanridex
 * and Avery size lists according to SelectedCompany, reads the Description text of a size enum
 * member, fills LabelReportTable with contact data, and copies a Lanridex Word template to a
 * chosen path. PrintLabels reads seven saved line settings, each naming a DatabaseFieldEnum
 * member, and writes the matching contact value into columns 0 to 6. Its rows start at
 * NoOfPrintedLabels, so the table must already hold that many rows when it is called. Each contact
 * fills NoofLabelsCopy consecutive rows.
 */
using Infrastructure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using LabelSettingModule.Enum;
using System.Reflection;
using System.IO;
using System.Windows.Forms;

namespace ContactManager.ViewModel
{
    public partial class PrintLabelViewModel:ViewModelBase
    {
        /// <summary>
        /// Takes the combo box itself as the parameter, so the list it shows is replaced directly
        /// instead of through a bound property. SelectedCompany must not be null, since Equals is
        /// called on it.
        /// </summary>
        public void ChangeItemsource(object param)
        {
            // The type is fully qualified because System.Windows.Forms is imported, and there an
            // unqualified ComboBox would name the WinForms control. If param is not a WPF
            // ComboBox, the as cast yields null and setting ItemsSource throws a
            // NullReferenceException.
            System.Windows.Controls.ComboBox cmbBox = param as System.Windows.Controls.ComboBox;
            // The brand is matched by its LabelCompanyEnum member name. Any value other than
            // Lanridex, including an unknown one, shows the Avery sizes.
            if (SelectedCompany.Equals(LabelSettingModule.Enum.LabelCompanyEnum.Lanridex.ToString()))
                cmbBox.ItemsSource = AllLanridexLabelSize;
            else
            {
                cmbBox.ItemsSource = AllAveryLabelSize;
            }
        }
        /// <summary>
        /// Returns the Description attribute text of a Lanridex size. It returns null when the value
        /// is not a named member, such as an undefined number cast to the enum, or when the member
        /// has no Description attribute.
        /// </summary>
        public String GetDescription(LanridexLabelSizeEnum value)
        {
            // GetType on the value returns the enum type itself. GetName and GetField both need
            // that type to look up the member.
            Type type = value.GetType();
            // GetName gives null when no member has exactly this value, for example a number cast
            // to the enum that no member carries. The method then skips to the final return.
            string name = Enum.GetName(type, value);
            if (name != null)
            {
                // Enum members are public static fields, so GetField with the member name finds
                // the field that carries the member's attributes.
                FieldInfo field = type.GetField(name);
                if (field != null)
                {
                    // GetCustomAttribute returns null when the member has no DescriptionAttribute.
                    // The as cast keeps the result typed for the null check below.
                    DescriptionAttribute attr =
                           Attribute.GetCustomAttribute(field,
                             typeof(DescriptionAttribute)) as DescriptionAttribute;
                    if (attr != null)
                    {
                        return attr.Description;
                    }
                }
            }
            // Callers get null, not an empty string or the member name, so they must handle null
            // before showing the text.
            return null;
        }
        /// <summary>
        /// This is the Avery counterpart of the Lanridex overload, with the same steps and the same
        /// null results. The compiler picks the overload by the argument's enum type, so an
        /// AveryLabelSizeEnum value never reaches the Lanridex version.
        /// </summary>
        public String GetDescription(AveryLabelSizeEnum value)
        {
            Type type = value.GetType();
            // As in the other overload, an undefined Avery value has no name and ends in a null
            // result.
            string name = Enum.GetName(type, value);
            if (name != null)
            {
                // The field name here is the Avery member name, so the attribute read belongs to
                // that member and not to a Lanridex member with the same number.
                FieldInfo field = type.GetField(name);
                if (field != null)
                {
                    DescriptionAttribute attr =
                           Attribute.GetCustomAttribute(field,
                             typeof(DescriptionAttribute)) as DescriptionAttribute;
                    if (attr != null)
                    {
                        return attr.Description;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Appends AllContacts.Count × NoofLabelsCopy rows to LabelReportTable and fills them, one
        /// column per print line. Contacts keep their list order, and each one is repeated
        /// NoofLabelsCopy times in a row. NoOfPrintedLabels is read here but never changed. The
        /// table must have at least seven columns, because column j is set for j from 0 to 6.
        /// </summary>
        private void PrintLabels(ContactManagerDataSet contactManagerDataSet, List<ContactViewModel> AllContacts,int NoofLabelsCopy)
        {
            // The bound is the index one past the last new row. Example: 3 contacts, 2 copies and
            // NoOfPrintedLabels 4 give i from 4 to 9, so six rows are added. With zero contacts,
            // or NoofLabelsCopy at 0 or below, no rows are added and the fill loops write nothing.
            for (int i = NoOfPrintedLabels; i < (AllContacts.Count*NoofLabelsCopy)+NoOfPrintedLabels; i++)
            {
                // NewRow only builds a detached row with the table's schema. Add then places it at
                // the end of the table, so the new rows follow any rows already there.
                DataRow dataRow = contactManagerDataSet.Tables["LabelReportTable"].NewRow();
                // The fill loops below address rows as NoOfPrintedLabels plus an offset. They hit
                // these new rows only when the table held exactly NoOfPrintedLabels rows before
                // this call.
                contactManagerDataSet.Tables["LabelReportTable"].Rows.Add(dataRow);
            }
            // Makes one pass per print line. j is both the line number minus one and the column
            // index, so Line1Text fills column 0 and Line7Text fills column 6.
            for (int j = 0; j < 7;j++ )
            {
                // Each pass restarts at the first new row, so every column walks the same contact
                // order. Row i therefore holds one contact across all seven columns.
                int i = NoOfPrintedLabels;
                String dbfield=null;
                // The settings are read on every call, so a changed line setting takes effect the
                // next time labels are printed.
                if(j==0)
                    dbfield=LabelSettingServiceModule.Properties.Settings.Default.Line1Text;
                else if(j==1)
                   dbfield=LabelSettingServiceModule.Properties.Settings.Default.Line2Text;
                else if(j==2)
                   dbfield=LabelSettingServiceModule.Properties.Settings.Default.Line3Text;
                else if(j==3)
                   dbfield=LabelSettingServiceModule.Properties.Settings.Default.Line4Text;
                else if(j==4)
                   dbfield=LabelSettingServiceModule.Properties.Settings.Default.Line5Text;
                else if(j==5)
                   dbfield=LabelSettingServiceModule.Properties.Settings.Default.Line6Text;
                else if(j==6)
                   dbfield=LabelSettingServiceModule.Properties.Settings.Default.Line7Text;
                // string.Equals(string) is ordinal and case-sensitive, so a setting must match the
                // enum member name exactly: "CompanyName" matches, "companyname" does not. A null
                // setting throws here. A setting that matches no branch leaves this column at its
                // default in the new rows.
                if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.CompanyName.ToString()))
                {
                    // foreach keeps AllContacts order, so contact n fills the rows starting at
                    // NoOfPrintedLabels + n × NoofLabelsCopy. In the earlier example, the second
                    // contact starts at row 6.
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        // i grows by NoofLabelsCopy per contact, so after the last contact it
                        // equals this bound exactly. The check keeps i inside the rows added
                        // above.
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            // Writes the same value into NoofLabelsCopy consecutive rows. With 2
                            // copies, the first contact's company name lands in rows 4 and 5 of
                            // the earlier example.
                            for (int k = 0; k < NoofLabelsCopy;k++ )
                            {
                                // The row is addressed by index and the column by ordinal j, not
                                // by column name. The value must suit the column's DataType, or
                                // the DataRow setter throws an ArgumentException.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.CompanyName;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.ContactName.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // ContactName goes into the cell as the contact holds it. No
                                // trimming or formatting happens on the way to the table.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.ContactName;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.GroupNames.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // Whatever GroupNames holds is written into one cell, so it
                                // occupies a single print line.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.GroupNames;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.HomeAddress1.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // The three home address lines are separate settings, so each one
                                // can sit on any print line or be left out.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.HomeAddress1;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.HomeAddress2.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // HomeAddress2 fills its own column independently of HomeAddress1.
                                // An empty second line still takes up the print line it is
                                // assigned to.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.HomeAddress2;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.HomeAddress3.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.HomeAddress3;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.HomeCity.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // The city is a linked object. When it is missing, null is written
                                // instead of reading CityName from it, so a contact without a home
                                // city does not stop the run.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.HomeContactCity==null?null:contact.HomeContactCity.CityName;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.HomeEmail.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // HomeEmail is copied per copy like every other field, so each
                                // duplicate label of a contact carries identical text.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.HomeEmail;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.HomeFax.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.HomeFax;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.HomeMobile.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // Only one home mobile is copied. The work side has WorkMobile1
                                // and WorkMobile2 as two separate settings.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.HomeMobile;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.HomePincode.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // HomePincode is written as the contact holds it, with no null
                                // guard, because it is read directly from the contact and not
                                // through a linked object.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.HomePincode;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.HomeTelephone.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.HomeTelephone;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.WorkAddress1.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // The work address lines mirror the home ones and come from their
                                // own settings, so a label can mix home and work fields on
                                // different lines.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.WorkAddress1;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.WorkAddress2.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.WorkAddress2;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.WorkAddress3.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.WorkAddress3;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.WorkCity.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // Uses the same null guard as HomeCity, applied to
                                // WorkContactCity: no work city gives null in the cell instead of
                                // an exception.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.WorkContactCity==null?null:contact.WorkContactCity.CityName;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.WorkEmail.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.WorkEmail;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.WorkFax.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.WorkFax;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.WorkMobile1.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // WorkMobile1 and WorkMobile2 are distinct settings, so both
                                // numbers can print on different lines of the same label.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.WorkMobile1;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.WorkMobile2.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.WorkMobile2;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.WorkPincode.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.WorkPincode;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.WorkTelephone.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // WorkTelephone is the last of the work contact fields. The
                                // branches after it copy job, remark and registration data.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.WorkTelephone;
                                i++;
                            }
                        }
                    }
                }                
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.JobTitle.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // The setting name JobTitle maps to ContactJobTitle.JobTitleName.
                                // Null is written when the contact has no job title object.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.ContactJobTitle==null?null:contact.ContactJobTitle.JobTitleName;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.Remarks.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // Remarks is copied whole into one cell, so all of it shares a
                                // single print line.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.Remarks;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.GSTNo.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // The registration and tax numbers, from GSTNo through ServiceTax,
                                // are read straight from the contact and copied with no
                                // conversion.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.GSTNo;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.TINNo.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.TINNo;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.CSTNo.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.CSTNo;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.PANNo.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.PANNo;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.ECC.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // ECC is matched by its exact member name like the rest. The
                                // setting text must be "ECC" in this case to select this branch.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.ECC;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.ServiceTax.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.ServiceTax;
                                i++;
                            }
                        }
                    }
                }
                else if (dbfield.Equals(LabelSettingModule.Enum.DatabaseFieldEnum.Website.ToString()))
                {
                    foreach (ContactViewModel contact in AllContacts)
                    {
                        if (i < (AllContacts.Count * NoofLabelsCopy) + NoOfPrintedLabels)
                        {
                            for (int k = 0; k < NoofLabelsCopy; k++)
                            {
                                // Website is the last branch tested. A setting that names any
                                // other DatabaseFieldEnum member falls past it and leaves the
                                // column unset for these rows.
                                contactManagerDataSet.Tables["LabelReportTable"].Rows[i][j] = contact.Website;
                                i++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the Lanridex template whose file name matches labelName to the path f. The
        /// templates are read from Labels\Lanridex Labels under the application's base folder (the
        /// program's folder), so they must ship next to the executable.
        /// </summary>
        private void GetLanridexLabel(String labelName,String f)
        {
            // The switch compares labelName ordinally and case-sensitively against fixed names.
            // Any other value, null included, matches no case, and the method returns without
            // copying anything or throwing.
            switch (labelName)
            {
                case "A4ST1":
                     // File.Copy without the overwrite flag throws an IOException when f already
                     // exists. It also throws when the template is absent from the program folder
                     // or when f's folder does not exist.
                     File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST1.docx"),f);
                    break;
                case "A4ST4":
                    // Each case copies the .docx whose base name equals the case label. Adding a
                    // size therefore needs a template file and a matching case.
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST4.docx"), f);
                    break;
                case "A4ST6":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST6.docx"), f);
                    break;
                case "A4ST8":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST8.docx"), f);
                    break;
                case "A4ST10":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST10.docx"), f);
                    break;
                // A4ST10FD is a separate exact match; it never falls back to A4ST10.
                case "A4ST10FD":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST10FD.docx"), f);
                    break;
                case "A4ST12":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST12.docx"), f);
                    break;
                // Letter suffixes select distinct templates: A4ST12A copies A4ST12A.docx, never
                // A4ST12.docx.
                case "A4ST12A":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST12A.docx"), f);
                    break;
                case "A4ST14":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST14.docx"), f);
                    break;
                case "A4ST16":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST16.docx"), f);
                    break;
                case "A4ST18":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST18.docx"), f);
                    break;
                // A4ST18A likewise maps only to its own file, separate from A4ST18.
                case "A4ST18A":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST18A.docx"), f);
                    break;
                case "A4ST21":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST21.docx"), f);
                    break;
                case "A4ST24":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST24.docx"), f);
                    break;
                case "A4ST36":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST36.docx"), f);
                    break;
                case "A4ST40":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST40.docx"), f);
                    break;
                case "A4ST56":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST56.docx"), f);
                    break;
                case "A4ST65":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST65.docx"), f);
                    break;
                // This is the last case, and there is no default, so a name not listed here leaves
                // f uncreated by this method.
                case "A4ST84":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Lanridex Labels\\A4ST84.docx"), f);
                    break;
            }
            
        }
    }
}
