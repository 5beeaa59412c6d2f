/*
 * Builds envelope text for one or more contacts, opens the envelope print dialog, and supplies the
 * delete-contact command with its enable rule. PrintEnvelope gathers the contacts to print, then
 * builds one paragraph per contact from seven configurable rows. Each row's setting names a
 * contact field, and SetFormatting styles that row from the matching font and colour settings. The
 * sender address comes either from a saved setting or from the contact whose ID is 1. The
 * paragraphs and sender address go to a PrintEnvelopeViewModel shown modally, and the envelope
 * settings are saved after the dialog closes. DeleteContactCommand caches one RelayCommand whose
 * enable check is CanDeleteContact.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Input;
using System.Diagnostics.Contracts;
using System.Data.Linq;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using Microsoft.Practices.Prism.Logging;
using Unity;
using Microsoft.Practices.Prism.Events;
using ContactManager.View;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows;
using EnvelopeModule.Command;
using System.Drawing.Printing;
using EnvelopeModule.Enum;
using System.Windows.Controls;
using System.Management;


#endregion


namespace ContactManager.ViewModel
{
    public partial class ContactManagerMainWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// Expects param to be an object array: the first item is the address choice string and the
        /// second is a fallback contact. If SelectedContacts has any items, they are printed and
        /// the second item is ignored. Otherwise only the passed contact is printed, and if it is
        /// null the contact list stays empty.
        /// </summary>
        private void PrintEnvelope(object param)
        {
            // Only the exact, case-sensitive text "Work Address" switches the address, city,
            // mobile, telephone, fax and email rows to the contact's work values. Any other string
            // prints the home values.
            string settingFor = null;
            _loggerService.Log(this.ToString() + " :- Envelope printing starts.", Category.Info, Priority.High);
            // The as cast gives null when param is not an object array, and objs[0] and objs[1]
            // are then read directly. The caller must send at least two items.
            object[] objs = param as object[];
            settingFor = objs[0] as string;

            // Starts empty so the fallback branch below has a list to add the single passed
            // contact to.
            printEnvelopeContacts = new List<ContactViewModel>();

            // The selection replaces the empty list; it is not merged with the passed contact.
            if (SelectedContacts.Any())
                printEnvelopeContacts = SelectedContacts;
            else
            {
                // A null second item adds nothing, so no paragraph is built for the fallback.
                if (objs[1] != null)
                {
                    ContactViewModel con = objs[1] as ContactViewModel;
                    printEnvelopeContacts.Add(con);
                }
            }

            // Holds one Paragraph per contact, in the same order as printEnvelopeContacts.
            List<Paragraph> paragraphs = new List<Paragraph>();

            #region Custom Label Size Envelopes

            // Starts as null. C# string concatenation treats null as empty, so the first += below
            // yields only the appended text, with no leading text.
            string fromAddress = null;
            int i = 0;


            // Each contact produces exactly one paragraph holding seven runs, one per configured
            // row, even when some runs stay empty.
            foreach (ContactViewModel contact in printEnvelopeContacts)
            {
                Paragraph paragraph = new Paragraph();
                Run run = new Run();

                // The row index 0 to 6 selects both the LineNText setting that names the field
                // and, through SetFormatting, the LineNFont and LineNColor settings that style it.
                // Changing the row count needs matching settings and matching SetFormatting
                // branches.
                for (int rowcount = 0; rowcount < 7; rowcount++)
                {
                    int count = NoOfPrintedLabels;


                    // The setting holds the text form of a DatabaseFieldEnum member. It is
                    // compared below with each member's ToString using case-sensitive Equals.
                    string imageresource = null;
                    if (rowcount == 0)
                        imageresource = EnvelopeModule.Properties.Settings.Default.Line1Text;
                    else if (rowcount == 1)
                        imageresource = EnvelopeModule.Properties.Settings.Default.Line2Text;
                    else if (rowcount == 2)
                        imageresource = EnvelopeModule.Properties.Settings.Default.Line3Text;
                    else if (rowcount == 3)
                        imageresource = EnvelopeModule.Properties.Settings.Default.Line4Text;
                    else if (rowcount == 4)
                        imageresource = EnvelopeModule.Properties.Settings.Default.Line5Text;
                    else if (rowcount == 5)
                        imageresource = EnvelopeModule.Properties.Settings.Default.Line6Text;
                    else if (rowcount == 6)
                        imageresource = EnvelopeModule.Properties.Settings.Default.Line7Text;


                    // Each row gets a fresh Run, so text and styling from the previous row do not
                    // carry over. When no branch matches, or the chosen field is blank, this empty
                    // and unstyled run is still added.
                    run = new Run();
                    // The chain stops at the first match. Company name, name, None, website and
                    // job title rows print the same way whatever settingFor holds.
                    if (imageresource.Equals(DatabaseFieldEnum._CompanyName.ToString()))
                    {
                        if (!string.IsNullOrWhiteSpace(contact.Contact.CompanyName))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.Contact.CompanyName + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._Name.ToString()))
                    {
                        // The name is printed in upper case; for example, "ab cd" prints as "AB
                        // CD".
                        if (!string.IsNullOrWhiteSpace(contact.Contact.ContactName))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.Contact.ContactName.ToUpper() + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeAddress1.ToString()) && !settingFor.Equals("Work Address"))
                    {
                        // For any choice other than "Work Address", the _Home* field names print
                        // the contact's home values. The work branches further down reuse the same
                        // _Home* names and substitute the matching work values.
                        if (!string.IsNullOrWhiteSpace(contact.HomeAddress1))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.HomeAddress1 + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeAddress2.ToString()) && !settingFor.Equals("Work Address"))
                    {
                        if (!string.IsNullOrWhiteSpace(contact.HomeAddress2))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.HomeAddress2 + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeAddress3.ToString()) && !settingFor.Equals("Work Address"))
                    {
                        if (!string.IsNullOrWhiteSpace(contact.HomeAddress3))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.HomeAddress3 + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeCity.ToString()) && !settingFor.Equals("Work Address"))
                    {
                        // The city row is kept only when a city object exists. Pincode, state and
                        // country are then printed without any blank check.
                        if (contact.HomeContactCity != null)
                        {

                            SetFormatting(rowcount, run);
                            // The city line puts two printed lines into one run: the city in upper
                            // case, two spaces and the pincode, then a newline with state and
                            // country. For example, city "Alpha", pincode "123" and state "S",
                            // country "C" give "ALPHA  123", then "S C" and a newline.
                            run.Text = contact.HomeContactCity.CityName.ToUpper() + "  " + contact.HomePincode + System.Environment.NewLine + contact.HomeState + " " + contact.HomeCountry + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeMobile.ToString()) && !settingFor.Equals("Work Address"))
                    {
                        // Phone, fax and email rows skip an empty value, so it prints no blank
                        // line.
                        if (!string.IsNullOrWhiteSpace(contact.HomeMobile))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.HomeMobile + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeTelephone.ToString()) && !settingFor.Equals("Work Address"))
                    {
                        if (!string.IsNullOrWhiteSpace(contact.ContactHomeTelephone))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.ContactHomeTelephone + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeFax.ToString()) && !settingFor.Equals("Work Address"))
                    {
                        if (!string.IsNullOrWhiteSpace(contact.HomeFax))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.HomeFax + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeEmail.ToString()) && !settingFor.Equals("Work Address"))
                    {
                        if (!string.IsNullOrWhiteSpace(contact.HomeEmail))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.HomeEmail + System.Environment.NewLine;
                        }
                    }


                    else if (imageresource.Equals(DatabaseFieldEnum._HomeAddress1.ToString()) && settingFor.Equals("Work Address"))
                    {
                        // With "Work Address", the _HomeAddress1 setting prints WorkAddress1. One
                        // set of row settings therefore serves both address kinds.
                        if (!string.IsNullOrWhiteSpace(contact.WorkAddress1))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.WorkAddress1 + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeAddress2.ToString()) && settingFor.Equals("Work Address"))
                    {
                        if (!string.IsNullOrWhiteSpace(contact.WorkAddress2))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.WorkAddress2 + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeAddress3.ToString()) && settingFor.Equals("Work Address"))
                    {
                        if (!string.IsNullOrWhiteSpace(contact.WorkAddress3))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.WorkAddress3 + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeCity.ToString()) && settingFor.Equals("Work Address"))
                    {
                        // Uses the same two-line layout as the home city row, built from the work
                        // city, pincode, state and country.
                        if (contact.WorkContactCity != null)
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.WorkContactCity.CityName.ToUpper() + "  " + contact.WorkPincode + System.Environment.NewLine + contact.WorkState + " " + contact.WorkCountry + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeMobile.ToString()) && settingFor.Equals("Work Address"))
                    {
                        // The mobile row maps to WorkMobile1 for work addresses.
                        if (!string.IsNullOrWhiteSpace(contact.WorkMobile1))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.WorkMobile1 + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeTelephone.ToString()) && settingFor.Equals("Work Address"))
                    {
                        // The telephone row uses ContactWorkTelephone here, matching
                        // ContactHomeTelephone on the home side.
                        if (!string.IsNullOrWhiteSpace(contact.ContactWorkTelephone))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.ContactWorkTelephone + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeFax.ToString()) && settingFor.Equals("Work Address"))
                    {
                        if (!string.IsNullOrWhiteSpace(contact.WorkFax))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.WorkFax + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._HomeEmail.ToString()) && settingFor.Equals("Work Address"))
                    {
                        if (!string.IsNullOrWhiteSpace(contact.WorkEmail))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.WorkEmail + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._None.ToString()))
                    {

                        // The None row ignores the contact and always prints the "To:" label,
                        // styled like any other row.
                        SetFormatting(rowcount, run);
                        run.Text = "To:" + System.Environment.NewLine;
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._Website.ToString()))
                    {
                        // Website and job title rows print the same value for home and work
                        // choices.
                        if (!string.IsNullOrWhiteSpace(contact.Website))
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.Website + System.Environment.NewLine;
                        }
                    }

                    else if (imageresource.Equals(DatabaseFieldEnum._JobTitle.ToString()))
                    {
                        // The job title row is kept when the title object exists, and prints its
                        // JobTitleName.
                        if (contact.ContactJobTitle != null)
                        {

                            SetFormatting(rowcount, run);
                            run.Text = contact.ContactJobTitle.JobTitleName + System.Environment.NewLine;
                        }
                    }

                    // The run is added even when empty, so the inlines keep the configured row
                    // order.
                    paragraph.Inlines.Add(run);
                }
                paragraphs.Add(paragraph);
                i++;
            }
            // When IsFromAddSaved is false, the sender address is built from the work details of
            // the contact whose ContactID is 1. Otherwise the saved FromAddress text is used
            // unchanged.
            if (!EnvelopeModule.Properties.Settings.Default.IsFromAddSaved)
            {
                // SingleOrDefault gives null when no contact has ID 1 and throws when more than
                // one matches.
                Contact myContact = _uow.Contacts.Query(q => (q.ContactID.Equals(1))).SingleOrDefault();

                // Name and company are checked only for null, not blank, unlike the address lines
                // below.
                if (myContact.ContactName != null)
                    fromAddress += myContact.ContactName.ToUpper() + System.Environment.NewLine;

                if (myContact.CompanyName != null)
                    fromAddress += myContact.CompanyName + System.Environment.NewLine;

                if (!string.IsNullOrWhiteSpace(myContact.WorkAddress1))
                    fromAddress += myContact.WorkAddress1 + System.Environment.NewLine;

                if (!string.IsNullOrWhiteSpace(myContact.WorkAddress2))
                    fromAddress += myContact.WorkAddress2 + System.Environment.NewLine;

                // With a city, this appends "CITY  PIN", a newline, then the city's state and
                // country names, with no trailing newline. Without a city, only a non-blank
                // pincode is appended. Example: name "ab", company "Co", WorkAddress1 "1 St", no
                // city and pincode "99" give "AB", "Co", "1 St", "99" on separate lines.
                if (myContact.WorkCity != null)
                    fromAddress += myContact.WorkCity.CityName.ToUpper() + "  " + myContact.WorkPincode + System.Environment.NewLine + myContact.WorkCity.State.StateName + " " + myContact.WorkCity.State.Country.CountryName;


                else if (!string.IsNullOrWhiteSpace(myContact.WorkPincode))
                    fromAddress += myContact.WorkPincode;
            }
            else
                fromAddress = EnvelopeModule.Properties.Settings.Default.FromAddress;

            // Logged once the sender address is settled, whichever source it came from.
            _loggerService.Log(this.ToString() + " :- Default address collected", Category.Info, Priority.High);

            // paragraphs[0] is passed alongside the full list, so at least one contact must have
            // been gathered above.
            PrintEnvelopeViewModel viewModel = new PrintEnvelopeViewModel(fromAddress, paragraphs, container, eventAggregator, paragraphs[0], _loggerService);
            PrintEnvelopeView printEnvelopeView = new PrintEnvelopeView(viewModel);

            // The view model asks to close through its RequestClose event. This handler closes the
            // window, which ends ShowDialog.
            viewModel.RequestClose += delegate
            {
                printEnvelopeView.Close();
            };

            // ShowDialog blocks until the window closes, so the settings save below runs only
            // after the dialog is finished.
            printEnvelopeView.ShowDialog();
            // Persists the EnvelopeModule settings through ApplicationSettingsBase.Save, so values
            // changed while the dialog was open carry over to the next call.
            EnvelopeModule.Properties.Settings.Default.Save();
            #endregion


        }

        /// <summary>
        /// Styles run from the font and colour settings of row i, where 0 uses Line1 and 6 uses
        /// Line7. Any other value of i leaves the run untouched. PrintEnvelope calls this only for
        /// rows that receive text.
        /// </summary>
        private void SetFormatting(int i, Run run)
        {
            // Each branch sets the family, size, colour, style, weight and decorations for one
            // row. The branches differ only in which LineN settings they read.
            if (i == 0)
            {
                //Line1 Font
                run.FontFamily = new FontFamily(EnvelopeModule.Properties.Settings.Default.Line1Font.FontFamily.Name.ToString());

                // The System.Drawing font size is copied as a plain number into FontSize, which
                // WPF measures in device-independent units of 1/96 inch.
                run.FontSize = (float)EnvelopeModule.Properties.Settings.Default.Line1Font.Size;
                // Converts the System.Drawing colour to a WPF colour channel by channel, alpha
                // included. For example, A=255, R=0, G=0, B=128 gives an opaque dark blue brush.
                run.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(EnvelopeModule.Properties.Settings.Default.Line1Color.A, EnvelopeModule.Properties.Settings.Default.Line1Color.R, EnvelopeModule.Properties.Settings.Default.Line1Color.G, EnvelopeModule.Properties.Settings.Default.Line1Color.B));
                // Style flags are tested by text. A combined System.Drawing.FontStyle prints as,
                // for example, "Bold, Underline", so the Bold and Underline checks both match and
                // the run becomes bold and underlined. "Regular" matches none of the four checks.
                if (EnvelopeModule.Properties.Settings.Default.Line1Font.Style.ToString().Contains(System.Drawing.FontStyle.Italic.ToString()))
                    run.FontStyle = FontStyles.Italic;
                if (EnvelopeModule.Properties.Settings.Default.Line1Font.Style.ToString().Contains(System.Drawing.FontStyle.Bold.ToString()))
                    run.FontWeight = FontWeights.Bold;
                // Underline and strikeout are added to the run's decoration collection, so a style
                // holding both shows both lines.
                if (EnvelopeModule.Properties.Settings.Default.Line1Font.Style.ToString().Contains(System.Drawing.FontStyle.Underline.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Underline);
                if (EnvelopeModule.Properties.Settings.Default.Line1Font.Style.ToString().Contains(System.Drawing.FontStyle.Strikeout.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Strikethrough);
            }
            // Row 1 repeats the same steps with the Line2 font and colour.
            if (i == 1)
            {
                //Line2 Font
                run.FontFamily = new FontFamily(EnvelopeModule.Properties.Settings.Default.Line2Font.FontFamily.Name.ToString());

                run.FontSize = (float)EnvelopeModule.Properties.Settings.Default.Line2Font.Size;
                run.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(EnvelopeModule.Properties.Settings.Default.Line2Color.A, EnvelopeModule.Properties.Settings.Default.Line2Color.R, EnvelopeModule.Properties.Settings.Default.Line2Color.G, EnvelopeModule.Properties.Settings.Default.Line2Color.B));
                if (EnvelopeModule.Properties.Settings.Default.Line2Font.Style.ToString().Contains(System.Drawing.FontStyle.Italic.ToString()))
                    run.FontStyle = FontStyles.Italic;
                if (EnvelopeModule.Properties.Settings.Default.Line2Font.Style.ToString().Contains(System.Drawing.FontStyle.Bold.ToString()))
                    run.FontWeight = FontWeights.Bold;
                if (EnvelopeModule.Properties.Settings.Default.Line2Font.Style.ToString().Contains(System.Drawing.FontStyle.Underline.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Underline);
                if (EnvelopeModule.Properties.Settings.Default.Line2Font.Style.ToString().Contains(System.Drawing.FontStyle.Strikeout.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Strikethrough);
            }
            // Row 2 repeats the same steps with the Line3 font and colour.
            if (i == 2)
            {
                //Line3 Font
                run.FontFamily = new FontFamily(EnvelopeModule.Properties.Settings.Default.Line3Font.FontFamily.Name.ToString());

                run.FontSize = (float)EnvelopeModule.Properties.Settings.Default.Line3Font.Size;
                run.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(EnvelopeModule.Properties.Settings.Default.Line3Color.A, EnvelopeModule.Properties.Settings.Default.Line3Color.R, EnvelopeModule.Properties.Settings.Default.Line3Color.G, EnvelopeModule.Properties.Settings.Default.Line3Color.B));
                if (EnvelopeModule.Properties.Settings.Default.Line3Font.Style.ToString().Contains(System.Drawing.FontStyle.Italic.ToString()))
                    run.FontStyle = FontStyles.Italic;
                if (EnvelopeModule.Properties.Settings.Default.Line3Font.Style.ToString().Contains(System.Drawing.FontStyle.Bold.ToString()))
                    run.FontWeight = FontWeights.Bold;
                if (EnvelopeModule.Properties.Settings.Default.Line3Font.Style.ToString().Contains(System.Drawing.FontStyle.Underline.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Underline);
                if (EnvelopeModule.Properties.Settings.Default.Line3Font.Style.ToString().Contains(System.Drawing.FontStyle.Strikeout.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Strikethrough);
            }
            // Row 3 repeats the same steps with the Line4 font and colour.
            if (i == 3)
            {
                //Line4 Font
                run.FontFamily = new FontFamily(EnvelopeModule.Properties.Settings.Default.Line4Font.FontFamily.Name.ToString());

                run.FontSize = (float)EnvelopeModule.Properties.Settings.Default.Line4Font.Size;
                run.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(EnvelopeModule.Properties.Settings.Default.Line4Color.A, EnvelopeModule.Properties.Settings.Default.Line4Color.R, EnvelopeModule.Properties.Settings.Default.Line4Color.G, EnvelopeModule.Properties.Settings.Default.Line4Color.B));
                if (EnvelopeModule.Properties.Settings.Default.Line4Font.Style.ToString().Contains(System.Drawing.FontStyle.Italic.ToString()))
                    run.FontStyle = FontStyles.Italic;
                if (EnvelopeModule.Properties.Settings.Default.Line4Font.Style.ToString().Contains(System.Drawing.FontStyle.Bold.ToString()))
                    run.FontWeight = FontWeights.Bold;
                if (EnvelopeModule.Properties.Settings.Default.Line4Font.Style.ToString().Contains(System.Drawing.FontStyle.Underline.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Underline);
                if (EnvelopeModule.Properties.Settings.Default.Line4Font.Style.ToString().Contains(System.Drawing.FontStyle.Strikeout.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Strikethrough);
            }
            // Row 4 repeats the same steps with the Line5 font and colour.
            if (i == 4)
            {
                //Line5 Font
                run.FontFamily = new FontFamily(EnvelopeModule.Properties.Settings.Default.Line5Font.FontFamily.Name.ToString());

                run.FontSize = (float)EnvelopeModule.Properties.Settings.Default.Line5Font.Size;
                run.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(EnvelopeModule.Properties.Settings.Default.Line5Color.A, EnvelopeModule.Properties.Settings.Default.Line5Color.R, EnvelopeModule.Properties.Settings.Default.Line5Color.G, EnvelopeModule.Properties.Settings.Default.Line5Color.B));
                if (EnvelopeModule.Properties.Settings.Default.Line5Font.Style.ToString().Contains(System.Drawing.FontStyle.Italic.ToString()))
                    run.FontStyle = FontStyles.Italic;
                if (EnvelopeModule.Properties.Settings.Default.Line5Font.Style.ToString().Contains(System.Drawing.FontStyle.Bold.ToString()))
                    run.FontWeight = FontWeights.Bold;
                if (EnvelopeModule.Properties.Settings.Default.Line5Font.Style.ToString().Contains(System.Drawing.FontStyle.Underline.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Underline);
                if (EnvelopeModule.Properties.Settings.Default.Line5Font.Style.ToString().Contains(System.Drawing.FontStyle.Strikeout.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Strikethrough);
            }
            // Row 5 repeats the same steps with the Line6 font and colour.
            if (i == 5)
            {
                //Line6 Font
                run.FontFamily = new FontFamily(EnvelopeModule.Properties.Settings.Default.Line6Font.FontFamily.Name.ToString());

                run.FontSize = (float)EnvelopeModule.Properties.Settings.Default.Line6Font.Size;
                run.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(EnvelopeModule.Properties.Settings.Default.Line6Color.A, EnvelopeModule.Properties.Settings.Default.Line6Color.R, EnvelopeModule.Properties.Settings.Default.Line6Color.G, EnvelopeModule.Properties.Settings.Default.Line6Color.B));
                if (EnvelopeModule.Properties.Settings.Default.Line6Font.Style.ToString().Contains(System.Drawing.FontStyle.Italic.ToString()))
                    run.FontStyle = FontStyles.Italic;
                if (EnvelopeModule.Properties.Settings.Default.Line6Font.Style.ToString().Contains(System.Drawing.FontStyle.Bold.ToString()))
                    run.FontWeight = FontWeights.Bold;
                if (EnvelopeModule.Properties.Settings.Default.Line6Font.Style.ToString().Contains(System.Drawing.FontStyle.Underline.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Underline);
                if (EnvelopeModule.Properties.Settings.Default.Line6Font.Style.ToString().Contains(System.Drawing.FontStyle.Strikeout.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Strikethrough);
            }
            // Row 6 is the last index PrintEnvelope produces, and it reads the Line7 font and
            // colour.
            if (i == 6)
            {
                //Line7 Font
                run.FontFamily = new FontFamily(EnvelopeModule.Properties.Settings.Default.Line7Font.FontFamily.Name.ToString());

                run.FontSize = (float)EnvelopeModule.Properties.Settings.Default.Line7Font.Size;
                run.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(EnvelopeModule.Properties.Settings.Default.Line7Color.A, EnvelopeModule.Properties.Settings.Default.Line7Color.R, EnvelopeModule.Properties.Settings.Default.Line7Color.G, EnvelopeModule.Properties.Settings.Default.Line7Color.B));
                if (EnvelopeModule.Properties.Settings.Default.Line7Font.Style.ToString().Contains(System.Drawing.FontStyle.Italic.ToString()))
                    run.FontStyle = FontStyles.Italic;
                if (EnvelopeModule.Properties.Settings.Default.Line7Font.Style.ToString().Contains(System.Drawing.FontStyle.Bold.ToString()))
                    run.FontWeight = FontWeights.Bold;
                if (EnvelopeModule.Properties.Settings.Default.Line7Font.Style.ToString().Contains(System.Drawing.FontStyle.Underline.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Underline);
                if (EnvelopeModule.Properties.Settings.Default.Line7Font.Style.ToString().Contains(System.Drawing.FontStyle.Strikeout.ToString()))
                    run.TextDecorations.Add(System.Windows.TextDecorations.Strikethrough);
            }
        }

        /// <summary>
        /// The command is created on first access and cached in _deleteContactCommand, so every
        /// binding shares one instance. Its action is DeleteContact, and CanDeleteContact decides
        /// when it is enabled.
        /// </summary>
        public ICommand DeleteContactCommand
        {
            get
            {
                if (_deleteContactCommand == null)
                {
                    _deleteContactCommand = new RelayCommand(param => this.DeleteContact(param), param => this.CanDeleteContact(param));
                }
                return _deleteContactCommand;
            }
        }


        /// <summary>
        /// Returns true only when all of these hold: CVSContacts is set, its view yields at least
        /// one item, SelectedContactsCount is at most 1, and the logged-in user has
        /// CanDeleteContact. For example, two selected contacts give false, while zero selected
        /// still passes the count check.
        /// </summary>
        private bool CanDeleteContact(Object param)
        {
            bool result = false;
            if (CVSContacts != null)
            {

                // Any stops after the first item of the view, so the check reads what the view
                // enumerates, not a separate count.
                if (CVSContacts.View.Cast<ContactViewModel>().Any())
                {
                    if (SelectedContactsCount <= 1 && LoggedInUser.CanDeleteContact)
                        result = true;
                }

            }
            // Stays false unless every condition above was met.
            return result;
        }
    }
      
}
