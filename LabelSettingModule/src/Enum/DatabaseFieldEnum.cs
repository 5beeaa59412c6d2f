/*
 * Names the contact record fields, grouped as name, home contact details, work contact details,
 * then notes, groups and identifier numbers.
 */
namespace LabelSettingModule.Enum
{
    public enum DatabaseFieldEnum
    {
        /// <summary>
        /// Values are implicit, starting at 0 here, so inserting or reordering members changes the
        /// number of every member after it.
        /// </summary>
        ContactName,
        CompanyName,
        HomeAddress1,
        HomeAddress2,
        HomeAddress3,
        HomeCity,
        HomePincode,
        HomeMobile,
        HomeTelephone,
        HomeFax,
        HomeEmail,
        WorkAddress1,
        WorkAddress2,
        WorkAddress3,
        WorkCity,
        WorkPincode,
        WorkMobile1,
        WorkMobile2,
        WorkTelephone,
        WorkFax,
        WorkEmail,
        Remarks,
        Website,
        JobTitle,
        GroupNames,
        CSTNo,
        TINNo,
        GSTNo,
        PANNo,   
        ECC,
        ServiceTax,
    }
}
