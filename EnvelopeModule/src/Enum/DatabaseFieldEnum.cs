/*
 * Lists the selectable database fields, with _None as the zero default value.
 */
using System;

namespace EnvelopeModule.Enum
{
    public enum DatabaseFieldEnum
    {
        _None, _Name, _CompanyName, _HomeAddress1, _HomeAddress2, _HomeAddress3, _HomeCity, _HomeMobile, _HomeTelephone, _HomeFax, _HomeEmail, _Website, _JobTitle
    }
}
