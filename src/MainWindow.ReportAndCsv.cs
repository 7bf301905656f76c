/*
 * Keeps a plain-text conversion report in the shared reportText buffer and turns contacts into
 * rows of an Outlook-style contacts CSV. Each file adds one entry through a header method, which
 * also raises iProcessedPsts or iUnsupportedPsts. createReportLine adds timestamped progress lines
 * between entries. closeReport must come last: it appends a footer built from the two counters and
 * writes the whole buffer as UTF-8 to strReportPath, or to the temp folder when that write throws.
 * getOutlookCsvLine shares no state with the report, and getLanguageCode maps a numeric index to a
 * short language code.
 */
using System;
using System.Text;

namespace DOCXMigrator {
    public partial class MainWindow : System.Windows.Forms.Form {

        /// <summary>
        /// Adds an entry for a file that was read and counts it in iProcessedPsts for the footer.
        /// The label constants begin with a line break and four spaces. With an empty message and a
        /// name X, the entry is three lines ("&lt;now&gt; - Read: X", "    Input:
        /// &lt;inputPath&gt;", "    Output: &lt;outputPath&gt;") followed by a blank line. A
        /// non-empty message adds a "    Message:" line after the first line.
        /// </summary>
        private void createReportHeader(string inputPath, string outputPath, string pstDisplayName, string additionalMsg = "") {
            iProcessedPsts = iProcessedPsts + 1;
            string listItem = string.Format(Constants.REPORT_VCARD_CONVERSION_REPORT, DateTime.Now, pstDisplayName);
            if (!string.IsNullOrEmpty(additionalMsg))
                listItem = listItem + Constants.REPORT_VCARD_MSG + additionalMsg;
            listItem = listItem + Constants.REPORT_VCARD_INPUT_PATH + inputPath;
            listItem = listItem + Constants.REPORT_VCARD_OUTPUT_PATH + outputPath;
            reportText.AppendLine(listItem);
            reportText.AppendLine();
        }

        /// <summary>
        /// Builds the same entry layout as createReportHeader, but titled "Not converted" and
        /// counted in iUnsupportedPsts. The display name is the second parameter and the output
        /// path the third, the reverse of createReportHeader, so callers must pass them in this
        /// order.
        /// </summary>
        private void createUnsupportedReportHeader(string inputPath, string pstDisplayName, string outputpath, string additionalMsg = "") {
            iUnsupportedPsts = iUnsupportedPsts + 1;
            string listItem = string.Format(Constants.REPORT_NOT_SUPPORTED_MIGRATION, DateTime.Now, pstDisplayName);
            if (!string.IsNullOrEmpty(additionalMsg))
                listItem = listItem + Constants.REPORT_VCARD_MSG + additionalMsg;
            listItem = listItem + Constants.REPORT_VCARD_INPUT_PATH + inputPath;
            listItem = listItem + Constants.REPORT_VCARD_OUTPUT_PATH + outputpath;
            reportText.AppendLine(listItem);
            reportText.AppendLine();
        }

        /// <summary>
        /// Records a failed file as not converted. The format text fills the title where the
        /// display name normally goes, and the error becomes the Message line; an empty error
        /// leaves that line out.
        /// </summary>
        private void WriteErrorEntry(string inputPath, string format, string error, string outputPath) {
            createUnsupportedReportHeader(inputPath, format, outputPath, error);
        }

        // Closes the report of a run that was stopped or failed, or of one that went through, and shows that end.
        private void SaveErrorReport(bool stoppedOrFailed) {
            // closeReport takes a success flag, so the argument is inverted here: a stopped or
            // failed run gets the status "Stopped, or ended with errors". The report file is
            // written before the display is updated, so if both write attempts in closeReport
            // throw, UpdateStatusDisplay is never reached.
            closeReport(!stoppedOrFailed);
            UpdateStatusDisplay(stoppedOrFailed ? -2 : -1);
        }

        /// <summary>
        /// Adds one timestamped progress line, "&lt;now&gt; - message", and changes neither
        /// counter.
        /// </summary>
        private void createReportLine(string message) {
            reportText.AppendLine(string.Format(Constants.REPORT_IS_CONVERTING, DateTime.Now, message));
        }


        /// <summary>
        /// Appends the footer and writes the buffer to disk. For example, with three files read and
        /// one not converted, the footer shows 3, 1 and a total of 4. reportText is not cleared
        /// here, so a second call would append a second footer and rewrite the file with both.
        /// </summary>
        private void closeReport(bool successConversion) {
            reportText.AppendLine();
            reportText.AppendLine(Constants.REPORT_LINE);
            reportText.AppendLine(Constants.REPORT_END);
            reportText.AppendLine(Constants.REPORT_LINE);
            reportText.AppendLine(string.Format(Constants.REPORT_CLOSE, DateTime.Now));
            string text;
            if(!successConversion) {
                text = Constants.REPORT_SUCCESS_WITH_KNOWN_ERRORS;
            } else {
                text = Constants.REPORT_SUCCESS;
            }
            reportText.AppendLine(Constants.REPORT_STATUS + text);
            reportText.AppendLine(string.Format(Constants.REPORT_PROCESSED_PSTS, iProcessedPsts));
            reportText.AppendLine(string.Format(Constants.REPORT_UNSUPPORTED_PSTS, iUnsupportedPsts));
            reportText.AppendLine(string.Format(Constants.REPORT_TOTAL_PSTS, iProcessedPsts + iUnsupportedPsts));
            reportText.AppendLine(Constants.REPORT_LINE);
            // If writing to strReportPath throws, for instance because its folder is missing or
            // not writable, the same text goes to a file of the same name in the user's temp
            // folder. An exception from that second write is not caught here and reaches the
            // caller.
            try {
                System.IO.File.WriteAllText(strReportPath, reportText.ToString(), System.Text.Encoding.UTF8);
            } catch(Exception) {
                string str2 = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetFileName(strReportPath));
                System.IO.File.WriteAllText(str2, reportText.ToString(), System.Text.Encoding.UTF8);
            }
        }

        /// <summary>
        /// Maps a language index to a code: 0 gives "en", 5 gives "ch" and 9 gives "zh". Any value
        /// outside 0 to 11, negative ones included, falls back to "en", as 0 does.
        /// </summary>
        private string getLanguageCode(int language) {
            switch (language)
            {
                case 0:
                    return "en";
                case 1:
                    return "fr";
                case 2:
                    return "jp";
                case 3:
                    return "de";
                case 4:
                    return "it";
                case 5:
                    return "ch";
                case 6:
                    return "es";
                case 7:
                    return "pt";
                case 8:
                    return "hi";
                case 9:
                    return "zh";
                case 10:
                    return "mr";
                case 11:
                    return "ko";
                default:
                    return "en";
            }
        }

        // Builds one comma separated row with the contact's details in the column order of an Outlook contacts export.
        private string getOutlookCsvLine(Aspose.Email.Mapi.MapiContact contact) {
            string line = string.Empty;
            // The outer catch swallows anything thrown outside the inner blocks and returns the
            // row built so far, so this method does not throw.
            try {
                char quote = '"';
                char separator = ',';
                // Quotes a value for CSV and appends the separator. Inner quotes are doubled, so A
                // "B" becomes "A ""B""", with a trailing comma. Convert.ToString turns null into
                // an empty string, giving "", and turns a bool into True or False.
                Func<object, string> field = value => quote.ToString() + Convert.ToString(value).Replace(quote.ToString(), new string(quote, 2)) + quote.ToString() + separator.ToString();
                // A quoted empty column (two quote marks and a comma), used wherever a value is
                // missing or reading it threw.
                string emptyField = field("");

                // Each group has its own try, and its catch appends as many empty columns as the
                // group writes. That way a property that throws blanks only its own columns, and
                // later columns keep their positions.
                try {
                    line += field(contact.NameInfo.DisplayNamePrefix);
                    line += field(contact.NameInfo.DisplayName);
                    line += field(contact.NameInfo.GivenName);
                    line += field(contact.NameInfo.MiddleName);
                    line += field(contact.NameInfo.Surname);
                    line += field(contact.NameInfo.Generation);
                } catch {
                    for (int i = 0; i < 6; i++) line += emptyField;
                }
                try {
                    line += field(contact.NameInfo.Nickname);
                } catch {
                    line += emptyField;
                }
                try {
                    line += field(contact.ProfessionalInfo.CompanyName);
                    line += field(contact.ProfessionalInfo.DepartmentName);
                    line += field(contact.ProfessionalInfo.Title);
                } catch {
                    for (int i = 0; i < 3; i++) line += emptyField;
                }

                // Work address
                try {
                    // A null WorkAddress takes the else branch. Even without that test, the
                    // NullReferenceException would reach the catch, which appends the same empty
                    // column.
                    if (contact.PhysicalAddresses.WorkAddress != null)
                        line += field(contact.PhysicalAddresses.WorkAddress.Street);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }
                // The two bare commas add two unquoted empty columns between the street and the
                // city.
                line += new string(separator, 2);
                try {
                    if (contact.PhysicalAddresses.WorkAddress != null) {
                        line += field(contact.PhysicalAddresses.WorkAddress.City);
                        line += field(contact.PhysicalAddresses.WorkAddress.StateOrProvince);
                        line += field(contact.PhysicalAddresses.WorkAddress.PostalCode);
                        line += field(contact.PhysicalAddresses.WorkAddress.Country);
                    } else {
                        for (int i = 0; i < 4; i++) line += emptyField;
                    }
                } catch {
                    for (int i = 0; i < 4; i++) line += emptyField;
                }

                // Home address
                try {
                    if (contact.PhysicalAddresses.HomeAddress != null)
                        line += field(contact.PhysicalAddresses.HomeAddress.Street);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }
                line += new string(separator, 2);
                try {
                    if (contact.PhysicalAddresses.HomeAddress != null) {
                        line += field(contact.PhysicalAddresses.HomeAddress.City);
                        line += field(contact.PhysicalAddresses.HomeAddress.StateOrProvince);
                        line += field(contact.PhysicalAddresses.HomeAddress.PostalCode);
                        line += field(contact.PhysicalAddresses.HomeAddress.Country);
                    } else {
                        for (int i = 0; i < 4; i++) line += emptyField;
                    }
                } catch {
                    for (int i = 0; i < 4; i++) line += emptyField;
                }

                // Other address
                try {
                    // The other address writes four columns, city to country, with no street
                    // column before them. The four bare commas after it add four more empty
                    // columns.
                    if (contact.PhysicalAddresses.OtherAddress != null) {
                        line += field(contact.PhysicalAddresses.OtherAddress.City);
                        line += field(contact.PhysicalAddresses.OtherAddress.StateOrProvince);
                        line += field(contact.PhysicalAddresses.OtherAddress.PostalCode);
                        line += field(contact.PhysicalAddresses.OtherAddress.Country);
                    } else {
                        for (int i = 0; i < 4; i++) line += emptyField;
                    }
                } catch {
                    for (int i = 0; i < 4; i++) line += emptyField;
                }
                line += new string(separator, 4);

                // Phone and fax numbers
                try {
                    // The business fax is an address object, so its number is read through
                    // FaxNumber after a null test.
                    if (contact.ElectronicAddresses.BusinessFax != null)
                        line += field(contact.ElectronicAddresses.BusinessFax.FaxNumber);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }
                try {
                    // A null number string would give the same empty column even without this
                    // test, since field turns null into an empty value.
                    if (contact.Telephones.BusinessTelephoneNumber != null)
                        line += field(contact.Telephones.BusinessTelephoneNumber);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }
                try {
                    if (contact.Telephones.Business2TelephoneNumber != null)
                        line += field(contact.Telephones.Business2TelephoneNumber);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }
                // From here on, each one-line catch turns a property that throws into a single
                // empty column.
                try { line += field(contact.Telephones.CallbackTelephoneNumber); } catch { line += emptyField; }
                try { line += field(contact.Telephones.CarTelephoneNumber); } catch { line += emptyField; }
                try { line += field(contact.Telephones.CompanyMainTelephoneNumber); } catch { line += emptyField; }
                try { line += field(contact.ElectronicAddresses.HomeFax); } catch { line += emptyField; }
                try { line += field(contact.Telephones.HomeTelephoneNumber); } catch { line += emptyField; }
                try { line += field(contact.Telephones.Home2TelephoneNumber); } catch { line += emptyField; }
                try { line += field(contact.Telephones.IsdnNumber); } catch { line += emptyField; }
                try { line += field(contact.Telephones.MobileTelephoneNumber); } catch { line += emptyField; }
                // This bare comma adds an empty column between the mobile number and the other
                // number.
                line += separator.ToString();
                try { line += field(contact.Telephones.OtherTelephoneNumber); } catch { line += emptyField; }
                try { line += field(contact.Telephones.PagerTelephoneNumber); } catch { line += emptyField; }
                try { line += field(contact.Telephones.PrimaryTelephoneNumber); } catch { line += emptyField; }
                try { line += field(contact.Telephones.RadioTelephoneNumber); } catch { line += emptyField; }
                try { line += field(contact.Telephones.TtyTddPhoneNumber); } catch { line += emptyField; }
                try { line += field(contact.Telephones.TelexNumber); } catch { line += emptyField; }

                // Fixed columns, nine in all: an empty quoted column, the placeholder date from
                // Constants, two bare empty columns, the date again, then four bare empty columns.
                line += field("");
                line += field(Constants.CSV_DEFAULT_DATE);
                line += new string(separator, 2);
                line += field(Constants.CSV_DEFAULT_DATE);
                line += new string(separator, 4);

                // E-mail addresses
                try {
                    // Each of the three e-mail slots writes three columns: the address, the fixed
                    // type "SMTP" and the display name. A null slot gives an empty address and
                    // name but still writes the type.
                    if (contact.ElectronicAddresses.Email1 != null)
                        line += field(contact.ElectronicAddresses.Email1.EmailAddress);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }
                line += field(Constants.CSV_EMAIL_TYPE);
                try {
                    if (contact.ElectronicAddresses.Email1 != null)
                        line += field(contact.ElectronicAddresses.Email1.DisplayName);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }
                try {
                    if (contact.ElectronicAddresses.Email2 != null)
                        line += field(contact.ElectronicAddresses.Email2.EmailAddress);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }
                line += field(Constants.CSV_EMAIL_TYPE);
                try {
                    if (contact.ElectronicAddresses.Email2 != null)
                        line += field(contact.ElectronicAddresses.Email2.DisplayName);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }
                try {
                    if (contact.ElectronicAddresses.Email3 != null)
                        line += field(contact.ElectronicAddresses.Email3.EmailAddress);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }
                line += field(Constants.CSV_EMAIL_TYPE);
                try {
                    if (contact.ElectronicAddresses.Email3 != null)
                        line += field(contact.ElectronicAddresses.Email3.DisplayName);
                    else
                        line += emptyField;
                } catch {
                    line += emptyField;
                }

                // Personal details
                try { line += field(contact.PersonalInfo.Gender); } catch { line += emptyField; }
                // Gender is followed by ten bare empty columns, and Notes by three.
                line += new string(separator, 10);
                try { line += field(contact.PersonalInfo.Notes); } catch { line += emptyField; }
                line += new string(separator, 3);
                // The row ends with Normal, the Private value, two bare columns, Normal again and
                // the spouse name; the comma after the spouse field ends the row.
                line += field(Constants.CSV_DEFAULT_PRIORITY);
                try { line += field(contact.OtherFields.Private); } catch { line += emptyField; }
                line += new string(separator, 2);
                line += field(Constants.CSV_DEFAULT_PRIORITY);
                try { line += field(contact.PersonalInfo.SpouseName); } catch { line += emptyField; }
            } catch {
            }
            // When no group throws part way through, the row holds 89 commas, each closing one
            // column. The row therefore ends with a comma and has no line break.
            return line;
        }
    }
}
