/*
 * Two-valued enumeration in which Male is 0, the default, and Female is 1.
 */
using System;

namespace Infrastructure.Model
{
    #region Gender Enum
    public enum Gender
    {
        Male,
        Female
    };       
    #endregion
}
