/*
 * Adds a stored yes/no field to the Contract record through a cache extension, so the field is
 * loaded and saved with each contract.
 */
using PX.Data;

namespace PX.Objects.CT
{
    /// <summary>
    /// PXDefault(false) starts new contracts unflagged, and PersistingCheck.Nothing lets a save go
    /// through even when the value is null.
    /// </summary>
    public sealed class ContractExt : PXCacheExtension<Contract>
    {
        /// <summary>
        /// Excluded From Velvono Reports
        /// </summary>
        [PXDBBool]
        [PXUIField(DisplayName = "Exclude From Velvono Reporting")]
        [PXDefault(false, PersistingCheck = PXPersistingCheck.Nothing)]
        public bool? UsrANTExcludeFromVelvonoReporting { get; set; }
        public abstract class usrANTExcludeFromVelvonoReporting : PX.Data.BQL.BqlBool.Field<usrANTExcludeFromVelvonoReporting> { }
    }
}
