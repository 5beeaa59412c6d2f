using System;

namespace EnvelopeModule.Enum
{
    public enum DatabaseFieldEnum
    {
        /// <summary>
        /// Order fixes the underlying values, so an insertion shifts every later field.
        /// </summary>
        To, ContactName, CompanyName, Address1, Address2, Address3, City, Mobile, Telephone, Fax, Email, Website, JobTitle
    }
}
