// Stand-in for Aspose.Email's MAPI items (paid library, not served). An item of the ZIP "PST" is an
// .eml message, parsed by MimeKit, or a .vcf contact, read by the small vCard reader of MapiContact.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using MimeKit;

namespace Aspose.Email.Mapi
{
    public interface IMapiMessageItem
    {
    }

    public class MapiMessage
    {
        internal MapiMessage(string extension, byte[] content)
        {
            Extension = extension;
            Content = content;
        }

        internal string Extension { get; private set; }

        internal byte[] Content { get; private set; }

        public string MessageClass
        {
            // In this stub the class comes from the file extension: .vcf gives IPM.Contact and
            // anything else gives IPM.Note. Aspose.Email reads the item's stored message class,
            // which can also be, for example, IPM.Appointment or IPM.Task.
            get { return Extension == ".vcf" ? "IPM.Contact" : "IPM.Note"; }
        }

        public MailMessage ToMailMessage()
        {
            return new MailMessage(MimeMessage.Load(new MemoryStream(Content)));
        }

        public IMapiMessageItem ToMapiMessageItem()
        {
            // This stub always parses the content as vCard text, whatever the class. Aspose.Email
            // returns a contact, appointment, task or other item type matching the message class.
            return MapiContact.FromVCard(Encoding.UTF8.GetString(Content));
        }
    }

    public class MapiContact : IMapiMessageItem
    {
        public readonly ContactNameInfo NameInfo = new ContactNameInfo();
        public readonly ContactProfessionalInfo ProfessionalInfo = new ContactProfessionalInfo();
        public readonly ContactPhysicalAddresses PhysicalAddresses = new ContactPhysicalAddresses();
        public readonly ContactElectronicAddresses ElectronicAddresses = new ContactElectronicAddresses();
        public readonly ContactTelephones Telephones = new ContactTelephones();
        public readonly ContactPersonalInfo PersonalInfo = new ContactPersonalInfo();
        public readonly ContactOtherFields OtherFields = new ContactOtherFields();

        /// <summary>
        /// Reads the properties of a vCard (2.1, 3.0 or 4.0) that the contact holds.
        /// </summary>
        internal static MapiContact FromVCard(string vCard)
        {
            // This stub takes the vCard text itself, whereas Aspose.Email's public FromVCard takes
            // a file path or stream.
            MapiContact contact = new MapiContact();
            List<ContactElectronicAddress> emails = new List<ContactElectronicAddress>();
            // Folded lines go on after a line break and one space or tab.
            foreach (string line in Regex.Replace(vCard, "\r?\n[ \t]", string.Empty).Split('\r', '\n'))
            {
                int colon = line.IndexOf(':');
                if (colon < 0)
                    continue;
                string[] parameters = line.Substring(0, colon).ToLowerInvariant().Split(';');
                string name = parameters[0].Substring(parameters[0].IndexOf('.') + 1);
                HashSet<string> types = new HashSet<string>(string.Join(";", parameters).Split(';', '=', ','));
                string[] values = Regex.Split(line.Substring(colon + 1), @"(?<!\\);");
                for (int i = 0; i < values.Length; i++)
                    values[i] = Regex.Replace(values[i], @"\\(.)", match => match.Groups[1].Value == "n" || match.Groups[1].Value == "N" ? "\n" : match.Groups[1].Value);
                Func<int, string> part = index => index < values.Length ? values[index] : string.Empty;

                ContactTelephones phones = contact.Telephones;
                // This stub reads only the properties in this switch and drops others such as BDAY
                // or URL; Aspose.Email's vCard import also maps the birthday and web page.
                switch (name)
                {
                    case "fn":
                        contact.NameInfo.DisplayName = part(0);
                        break;
                    case "n":
                        contact.NameInfo.Surname = part(0);
                        contact.NameInfo.GivenName = part(1);
                        contact.NameInfo.MiddleName = part(2);
                        contact.NameInfo.DisplayNamePrefix = part(3);
                        contact.NameInfo.Generation = part(4);
                        break;
                    case "nickname":
                        contact.NameInfo.Nickname = part(0);
                        break;
                    case "org":
                        contact.ProfessionalInfo.CompanyName = part(0);
                        contact.ProfessionalInfo.DepartmentName = part(1);
                        break;
                    case "title":
                        contact.ProfessionalInfo.Title = part(0);
                        break;
                    case "adr":
                        ContactPhysicalAddress address = new ContactPhysicalAddress();
                        if (types.Contains("work"))
                            contact.PhysicalAddresses.WorkAddress = address;
                        else if (types.Contains("home"))
                            contact.PhysicalAddresses.HomeAddress = address;
                        else
                            contact.PhysicalAddresses.OtherAddress = address;
                        address.Street = part(2);
                        address.City = part(3);
                        address.StateOrProvince = part(4);
                        address.PostalCode = part(5);
                        address.Country = part(6);
                        break;
                    case "tel":
                        if (types.Contains("fax") && types.Contains("home"))
                            contact.ElectronicAddresses.HomeFax = part(0);
                        else if (types.Contains("fax"))
                            contact.ElectronicAddresses.BusinessFax = new ContactElectronicAddress { FaxNumber = part(0) };
                        else if (types.Contains("cell"))
                            phones.MobileTelephoneNumber = part(0);
                        else if (types.Contains("pager"))
                            phones.PagerTelephoneNumber = part(0);
                        else if (types.Contains("car"))
                            phones.CarTelephoneNumber = part(0);
                        else if (types.Contains("isdn"))
                            phones.IsdnNumber = part(0);
                        else if (types.Contains("work") && phones.BusinessTelephoneNumber == null)
                            phones.BusinessTelephoneNumber = part(0);
                        else if (types.Contains("work"))
                            phones.Business2TelephoneNumber = part(0);
                        else if (types.Contains("home") && phones.HomeTelephoneNumber.Length == 0)
                            phones.HomeTelephoneNumber = part(0);
                        else if (types.Contains("home"))
                            phones.Home2TelephoneNumber = part(0);
                        else
                            phones.OtherTelephoneNumber = part(0);
                        break;
                    case "email":
                        emails.Add(new ContactElectronicAddress { EmailAddress = part(0) });
                        break;
                    case "note":
                        contact.PersonalInfo.Notes = part(0);
                        break;
                    case "gender":
                        contact.PersonalInfo.Gender = part(0);
                        break;
                    case "class":
                        contact.OtherFields.Private = part(0).Equals("private", StringComparison.OrdinalIgnoreCase);
                        break;
                }
            }
            emails.ForEach(email => email.DisplayName = contact.NameInfo.DisplayName);
            contact.ElectronicAddresses.Email1 = emails.Count > 0 ? emails[0] : null;
            contact.ElectronicAddresses.Email2 = emails.Count > 1 ? emails[1] : null;
            contact.ElectronicAddresses.Email3 = emails.Count > 2 ? emails[2] : null;
            return contact;
        }
    }

    // A part the vCard lacks is null, as the callers test: an address, the business fax, an e-mail
    // address and the work phone numbers. Every other text starts empty.
    public class ContactNameInfo
    {
        public string DisplayNamePrefix = string.Empty, DisplayName = string.Empty, GivenName = string.Empty,
            MiddleName = string.Empty, Surname = string.Empty, Generation = string.Empty, Nickname = string.Empty;
    }

    public class ContactProfessionalInfo
    {
        public string CompanyName = string.Empty, DepartmentName = string.Empty, Title = string.Empty;
    }

    public class ContactPhysicalAddress
    {
        public string Street = string.Empty, City = string.Empty, StateOrProvince = string.Empty,
            PostalCode = string.Empty, Country = string.Empty;
    }

    public class ContactPhysicalAddresses
    {
        public ContactPhysicalAddress WorkAddress, HomeAddress, OtherAddress;
    }

    public class ContactElectronicAddress
    {
        public string EmailAddress = string.Empty, DisplayName = string.Empty, FaxNumber = string.Empty;
    }

    public class ContactElectronicAddresses
    {
        public ContactElectronicAddress BusinessFax, Email1, Email2, Email3;
        public string HomeFax = string.Empty;
    }

    public class ContactTelephones
    {
        public string BusinessTelephoneNumber, Business2TelephoneNumber,
            CallbackTelephoneNumber = string.Empty, CarTelephoneNumber = string.Empty,
            CompanyMainTelephoneNumber = string.Empty, HomeTelephoneNumber = string.Empty,
            Home2TelephoneNumber = string.Empty, IsdnNumber = string.Empty, MobileTelephoneNumber = string.Empty,
            OtherTelephoneNumber = string.Empty, PagerTelephoneNumber = string.Empty,
            PrimaryTelephoneNumber = string.Empty, RadioTelephoneNumber = string.Empty,
            TtyTddPhoneNumber = string.Empty, TelexNumber = string.Empty;
    }

    public class ContactPersonalInfo
    {
        public string Gender = string.Empty, Notes = string.Empty, SpouseName = string.Empty;
    }

    public class ContactOtherFields
    {
        public bool Private;
    }
}
