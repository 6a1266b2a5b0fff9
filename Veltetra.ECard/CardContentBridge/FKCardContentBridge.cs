/*
 * Converts a CardAuthViewData into the card-content object for one of four bind types, and maps
 * card content back to a minimal view object. CreateCardContent first settles the validity window.
 * It then encodes the expiry as BCD bytes, copies four card-number bytes out of the hex CardId,
 * and attaches the authorised locks. The installer and admin cases take the configured village
 * code from the AppContext supplied at construction, and the resident case reads its mode flag
 * from there. CreateViewData records only the bind type.
 */
using System;
using System.Collections.Generic;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.CardContentBridge
{
    /// <summary>
    /// AppContext must be populated before CreateCardContent runs for installer, admin or resident
    /// cards, since those branches read VillageInfo or Config from it. The temporary-card branch
    /// does not touch it.
    /// </summary>
    public class FKCardContentBridge : ICardContentBridge
    {
        /// <summary>
        /// The context is read on each call rather than cached, so assigning a new one changes the
        /// village code and mode used by later calls.
        /// </summary>
        public BaseAppContext AppContext { get; set; }

        /// <summary>
        /// Maps an installer lock's LockType (0–5) to the Action byte. Any other LockType throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<int, byte> _lockTypeMaps = new Dictionary<int, byte>()
        {
            {0,(byte)18},
            {1,(byte)17},
            {2,(byte)17},
            {3,(byte)18},
            {4,(byte)17},
            {5,(byte)16},
        };

        /// <summary>
        /// The context is only stored here. Nothing on it is read until CreateCardContent runs.
        /// </summary>
        public FKCardContentBridge(BaseAppContext appContext)
        {
            this.AppContext = appContext;
        }

        /// <summary>
        /// 根据视图数据创建卡类型
        /// </summary>
        /// <param name="viewData"></param>
        /// <returns></returns>
        public BaseCardContent CreateCardContent( CardAuthViewData viewData)
        {
            // Start and end are local copies, so the correction below never changes viewData
            // itself.
            DateTime start = viewData.AuthStart;
            DateTime end = viewData.AuthEnd;
            // A start date before 2000 is treated as unset. Both ends are replaced, so the card
            // runs seven days from now whatever AuthEnd held.
            if (start < new DateTime(2000, 1, 1))//容错处理
            {
                // The replacement window uses local time from DateTime.Now.
                start = DateTime.Now;
                end = start.AddDays(7d);
            }

            // Each case builds one concrete content type. Installer, resident and admin cards set
            // ExpireFlag to 252 (0xFC), while temporary cards set 0xFF.
            switch (viewData.BindType)
            {
                case BindType.F_Lock:
                    // AuthLocks must be non-null here because its Length is read. An empty array
                    // leaves installlock null, so Action and Property2 keep their constructor
                    // defaults.
                    MakeCardPropertyData installlock = null;
                    if (viewData.AuthLocks.Length > 0)
                    {
                        // Only the first lock is used for an installer card, and any further
                        // entries are ignored.
                        installlock = viewData.AuthLocks[0];
                    }
                    // Expiry fields are BCD. 23:47 in 2031 gives hour 0x23, the minute rounded
                    // down to 0x40 and year 0x31. A forever card uses year 0x99.
                    InstallCardContent install = new InstallCardContent()
                    {
                        BindType = viewData.BindType,
                        StartTimestamp = CardReadWriteHelper.GetStartTimestamp(),
                        ExpireHour = CardReadWriteHelper.ToBCD(end.Hour.ToString())[0],
                        ExpireMinute = CardReadWriteHelper.ToBCD(((end.Minute / 10) * 10).ToString())[0],
                        ExpireFlag = 252,
                        ExpireYear = CardReadWriteHelper.ToBCD(CardReadWriteHelper.IsForeverCard(end, start) ? "99" : (end.Year % 100).ToString())[0],
                        ExpireMonth = CardReadWriteHelper.ToBCD(end.Month.ToString())[0],
                        ExpireDay = CardReadWriteHelper.ToBCD(end.Day.ToString())[0],
                        VillageCode = (ushort)AppContext.VillageInfo.MakeCardVillageCode,
                    };
                    // Lock types 1, 2 and 4 share Action 17, types 0 and 3 share 18, and type 5
                    // gives 16. A LockType outside 0–5 throws here, before the card number is
                    // copied.
                    if (installlock != null)
                        install.Action = _lockTypeMaps[installlock.LockType];
                    // CardId must decode to at least eight bytes (16 hex digits). Bytes 4–7 become
                    // the card number, and a shorter value makes BlockCopy throw.
                    Buffer.BlockCopy(CardReadWriteHelper.HexStringToByteArray(viewData.CardInfo.CardId), 4, install.CardNo, 0, 4);
                    if (installlock != null)
                    {
                        // The installer card carries its lock in Property2.
                        install.Property2 = installlock;
                    }
                    return install;
                case BindType.R_Lock:
                    // UserInfo must be non-null, since both UserName and BuildingCode are read
                    // from it while the object is initialised.
                    ResidentCardContent resident = new ResidentCardContent()
                    {
                        BindType = viewData.BindType,
                        StartTimestamp = CardReadWriteHelper.GetStartTimestamp(),
                        ExpireHour = CardReadWriteHelper.ToBCD(end.Hour.ToString())[0],
                        ExpireMinute = CardReadWriteHelper.ToBCD(((end.Minute / 10) * 10).ToString())[0],
                        ExpireFlag = 252,
                        ExpireYear = CardReadWriteHelper.ToBCD(CardReadWriteHelper.IsForeverCard(end, start) ? "99" : (end.Year % 100).ToString())[0],
                        ExpireMonth = CardReadWriteHelper.ToBCD(end.Month.ToString())[0],
                        ExpireDay = CardReadWriteHelper.ToBCD(end.Day.ToString())[0],
                        Money = 255,
                        UserName = viewData.UserInfo.Name,
                        TiKongBuildingCode = (ushort)viewData.UserInfo.BuildingCode
                    };
                    try
                    {
                        // In this mode the IdentityNo slot holds BCD-encoded floor numbers from
                        // TKFloorNums, passed through the ToBCD overload that also takes 0xFE.
                        if (AppContext.Config.IsTiKongMode)//临锁特殊：身份证号-->楼层号
                        {
                            resident.IdentityNo = CardReadWriteHelper.ToBCD(viewData.TKFloorNums, 0xFE);
                        }
                        else
                        {
                            // A null identity card number is replaced by an empty string before
                            // encoding, so it reaches ToBCD as "".
                            resident.IdentityNo = CardReadWriteHelper.ToBCD(viewData.UserInfo.IdentityCard ?? "");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A conversion failure is rethrown as a plain Exception that carries only
                        // the original message.
                        throw new Exception("创建卡数据时发生一个异常：" + ex.Message);
                    }
                    // This branch applies the same CardId length rule as the installer branch: at
                    // least eight bytes once decoded.
                    Buffer.BlockCopy(CardReadWriteHelper.HexStringToByteArray(viewData.CardInfo.CardId), 4, resident.CardNo, 0, 4);
                    try
                    {
                        // Assignment stops at the first missing lock. With fewer than five locks,
                        // or none at all, the remaining properties keep their constructor defaults
                        // and no error surfaces.
                        resident.Property1 = viewData.AuthLocks[0];
                        resident.Property2 = viewData.AuthLocks[1];
                        resident.Property3 = viewData.AuthLocks[2];
                        resident.Property4 = viewData.AuthLocks[3];
                        resident.Property5 = viewData.AuthLocks[4];
                    }
                    catch { }
                    return resident;
                case BindType.Admin_Lock:
                    // TmpUserInfo and its TUserName must be non-null, because Encoding.GetBytes
                    // throws on a null string. The admin card stores the name as UTF-16 bytes
                    // rather than as a string.
                    AdminCardContent admin = new AdminCardContent()
                    {
                        BindType = viewData.BindType,
                        ExpireHour = CardReadWriteHelper.ToBCD(end.Hour.ToString())[0],
                        ExpireMinute = CardReadWriteHelper.ToBCD(((end.Minute / 10) * 10).ToString())[0],
                        ExpireFlag = 252,
                        ExpireYear = CardReadWriteHelper.ToBCD(CardReadWriteHelper.IsForeverCard(end, start) ? "99" : (end.Year % 100).ToString())[0],
                        ExpireMonth = CardReadWriteHelper.ToBCD(end.Month.ToString())[0],
                        ExpireDay = CardReadWriteHelper.ToBCD(end.Day.ToString())[0],
                        StartTimestamp = CardReadWriteHelper.GetStartTimestamp(),
                        VillageCode = AppContext.VillageInfo.MakeCardVillageCode,
                        BuildingCode = 0,
                        FloorCode = 0,
                        Function = 255,
                        UserName = System.Text.Encoding.Unicode.GetBytes (viewData.TmpUserInfo.TUserName)
                    };
                    // The first authorised lock's village code overrides the configured one.
                    if (viewData.AuthLocks != null && viewData.AuthLocks.Length > 0)
                        admin.VillageCode = viewData.AuthLocks[0].VillageCode;
                    // The card number is copied after the village-code override. The two steps are
                    // independent, so their order does not change the result.
                    Buffer.BlockCopy(CardReadWriteHelper.HexStringToByteArray(viewData.CardInfo.CardId), 4, admin.CardNo, 0, 4);
                    return admin;
                case BindType.T_Lock:
                    // TmpUserInfo must be non-null. UserName is kept as a string here, and
                    // TempCardContent.FillData encodes it as UTF-16 into a six-byte slot, which
                    // holds three characters.
                    TempCardContent temp = new TempCardContent()
                    {
                        BindType = viewData.BindType,
                        ExpireHour = CardReadWriteHelper.ToBCD(end.Hour.ToString())[0],
                        ExpireMinute = CardReadWriteHelper.ToBCD(((end.Minute / 10) * 10).ToString())[0],
                        ExpireFlag = 0xFF,
                        ExpireYear = CardReadWriteHelper.ToBCD(CardReadWriteHelper.IsForeverCard(end, start) ? "99" : (end.Year % 100).ToString())[0],
                        ExpireMonth = CardReadWriteHelper.ToBCD(end.Month.ToString())[0],
                        ExpireDay = CardReadWriteHelper.ToBCD(end.Day.ToString())[0],
                        StartTimestamp = CardReadWriteHelper.GetStartTimestamp(),
                        Money = 255,
                        UserName = viewData.TmpUserInfo.TUserName
                    };
                    // A blank or whitespace-only ID gives nine zero bytes, the size of the
                    // IdentityNo slot.
                    if (string.IsNullOrWhiteSpace(viewData.TmpUserInfo.TIdentityNo) || string.IsNullOrEmpty(viewData.TmpUserInfo.TIdentityNo))
                        temp.IdentityNo = new byte[9];
                    else
                        temp.IdentityNo = CardReadWriteHelper.ToBCD(viewData.TmpUserInfo.TIdentityNo);
                    // As in the other branches, CardId must decode to at least eight bytes, and
                    // bytes 4–7 become the card number.
                    Buffer.BlockCopy(CardReadWriteHelper.HexStringToByteArray(viewData.CardInfo.CardId), 4, temp.CardNo, 0, 4);
                    try
                    {
                        // Assignment stops at the first missing lock, as it does for the resident
                        // card. The remaining properties keep the empty MakeCardPropertyData
                        // objects created by TempCardContent's constructor. A null AuthLocks
                        // throws NullReferenceException, which the catch also swallows, so all
                        // five stay empty.
                        temp.Property1 = viewData.AuthLocks[0];
                        temp.Property2 = viewData.AuthLocks[1];
                        temp.Property3 = viewData.AuthLocks[2];
                        temp.Property4 = viewData.AuthLocks[3];
                        temp.Property5 = viewData.AuthLocks[4];
                    }
                    catch { }
                    return temp;
                default:
                    // Unknown bind types yield BaseCardContent.Empty.
                    return BaseCardContent.Empty;
            }
        }

        /// <summary>
        /// 根据卡数据创建视图数据对象
        /// </summary>
        /// <param name="cardContent"></param>
        /// <returns></returns>
        public BaseViewContent CreateViewData(BaseCardContent cardContent)
        {
            // Only installer and resident cards get a view object. Admin, temporary and other
            // types return BaseViewContent.Empty.
            BaseViewContent viewData = BaseViewContent.Empty;

            // cardContent must be non-null. This read sits outside the try, so a null argument
            // throws to the caller instead of returning Empty.
            BindType bType = cardContent.BindType;

            // If creating the view object fails, the empty catch leaves viewData at
            // BaseViewContent.Empty.
            try
            {
                switch (bType)
                {
                    case BindType.F_Lock:
                        // The view object carries only the bind type. Card number, expiry and
                        // locks are not transferred.
                        viewData = new BaseViewContent() { BindType = bType };
                        break;
                    case BindType.R_Lock:
                        // Resident cards produce the same bare view object as installer cards, so
                        // the two differ only in BindType.
                        viewData = new BaseViewContent() { BindType = bType };
                        break;
                    case BindType.Admin_Lock:
                        break;
                    case BindType.T_Lock:
                        break;
                    default:
                        break;
                }
            }
            catch { }
            return viewData;
        }
    }
}
