/*
 * Holds the player's settings as flat public fields and turns them into bytes and back for
 * LocalPersistence. The constructor stamps DBType with the type name, and Create builds an empty
 * instance for a reader to fill. Read and Write walk the 40 bools, 7 bytes and 6 shorts in one
 * fixed sequence. The stream carries no field names or count, so the two methods must list the
 * same fields in the same order.
 */
using ConfigData;

namespace LocalPersistences
{
    /// <summary>
    /// The player's system settings, saved in LocalPersistence under its type name. Read and Write
    /// keep the fields in declaration order: bools as one byte, then bytes, then shorts.
    /// </summary>
    public class SystemSettingData : DataObject
    {
        public bool openMusic;
        public bool openSound;
        public bool savePowerMode;
        public bool remindLingHunShiLianChang;
        public bool remindBaGuaDiGong;
        public bool remindXianGongTanBao;
        public bool noDisturbing;
        public bool bossNotify;
        public bool privateChatNotify;
        public bool offlineTimeNotify;
        public bool showSysCH;
        public bool showWorldCH;
        public bool showTeamBuildCH;
        public bool showTeamCH;
        public bool showXianMengCH;
        public bool showPrivateChatCH;
        public bool showKuaFuCH;
        public bool wifiAutoPrivateChat;
        public bool wifiAutoXianMeng;
        public bool wifiAutoTeam;
        public bool wifiAutoWorld;
        public bool AutoPrivateChat;
        public bool AutoXianMeng;
        public bool AutoTeam;
        public bool AutoWorld;
        public bool AutoBuyMedicine;
        public bool PickWhiteEquip;
        public bool PickHighEquip;
        public bool PickGemStone;
        public bool PickBook;
        public bool PickMaterial;
        public bool PickConsume;
        public bool PickTreatureBox;
        public bool PickTreatureMap;
        public bool AutoSell;
        public bool AutoFeed;
        public bool AutoFeedGreedEquip;
        public bool AutoFeedBlueEquip;
        public bool AutoFeedPurpleEquip;
        public bool AutoResurgence;
        public byte maxShowPeople;
        public byte graphicsQuality;
        public byte autoUseMedicine;
        /// <summary>
        /// Replacing a placeholder with a new field of the same type keeps the record's size and
        /// every other field's offset unchanged.
        /// </summary>
        public byte placeholder1;
        public byte placeholder2;
        public byte placeholder3;
        public byte placeholder4;
        /// <summary>
        /// Signed 16-bit values, so each holds -32768 to 32767.
        /// </summary>
        public short noDisturbingStarTime;
        public short noDisturbingEndTime;
        public short placeholder5;
        public short placeholder6;
        public short placeholder7;
        public short placeholder8;

        /// <summary>
        /// DBType is set in the constructor, so instances built by Create carry it too.
        /// </summary>
        public SystemSettingData()
        {
            DBType = GetDataType();
        }

        /// <summary>
        /// The new modifier hides the base class's static GetDataType. The returned string matches
        /// the class name, which is the key the settings are saved under.
        /// </summary>
        public static new string GetDataType()
        {
            return "SystemSettingData";
        }

        /// <summary>
        /// Returns a fresh instance as a DataObject, holding default field values until Read fills
        /// them.
        /// </summary>
        public static DataObject Create()
        {
            return new SystemSettingData();
        }

        /// <summary>
        /// Reads must follow Write's order exactly, because each call consumes the next bytes of
        /// the file; swapping two lines reads one field's bytes into another. For example, with one
        /// byte per bool and per byte and two per short, openMusic is the 1st byte, maxShowPeople
        /// the 41st, and noDisturbingStarTime starts at the 48th.
        /// </summary>
        public override void Read(RawFile file)
        {
            openMusic = file.ReadBool();
            openSound = file.ReadBool();
            savePowerMode = file.ReadBool();
            remindLingHunShiLianChang = file.ReadBool();
            remindBaGuaDiGong = file.ReadBool();
            remindXianGongTanBao = file.ReadBool();
            noDisturbing = file.ReadBool();
            bossNotify = file.ReadBool();
            privateChatNotify = file.ReadBool();
            offlineTimeNotify = file.ReadBool();
            showSysCH = file.ReadBool();
            showWorldCH = file.ReadBool();
            showTeamBuildCH = file.ReadBool();
            showTeamCH = file.ReadBool();
            showXianMengCH = file.ReadBool();
            showPrivateChatCH = file.ReadBool();
            showKuaFuCH = file.ReadBool();
            wifiAutoPrivateChat = file.ReadBool();
            wifiAutoXianMeng = file.ReadBool();
            wifiAutoTeam = file.ReadBool();
            wifiAutoWorld = file.ReadBool();
            AutoPrivateChat = file.ReadBool();
            AutoXianMeng = file.ReadBool();
            AutoTeam = file.ReadBool();
            AutoWorld = file.ReadBool();
            AutoBuyMedicine = file.ReadBool();
            PickWhiteEquip = file.ReadBool();
            PickHighEquip = file.ReadBool();
            PickGemStone = file.ReadBool();
            PickBook = file.ReadBool();
            PickMaterial = file.ReadBool();
            PickConsume = file.ReadBool();
            PickTreatureBox = file.ReadBool();
            PickTreatureMap = file.ReadBool();
            AutoSell = file.ReadBool();
            AutoFeed = file.ReadBool();
            AutoFeedGreedEquip = file.ReadBool();
            AutoFeedBlueEquip = file.ReadBool();
            AutoFeedPurpleEquip = file.ReadBool();
            AutoResurgence = file.ReadBool();
            // The byte group starts here, right after all 40 bools.
            maxShowPeople = file.ReadByte();
            graphicsQuality = file.ReadByte();
            autoUseMedicine = file.ReadByte();
            placeholder1 = file.ReadByte();
            placeholder2 = file.ReadByte();
            placeholder3 = file.ReadByte();
            placeholder4 = file.ReadByte();
            // The six shorts come last. With one byte per bool and per byte and two per short, the
            // record is 40 + 7 + 12 = 59 bytes.
            noDisturbingStarTime = file.ReadShort();
            noDisturbingEndTime = file.ReadShort();
            placeholder5 = file.ReadShort();
            placeholder6 = file.ReadShort();
            placeholder7 = file.ReadShort();
            placeholder8 = file.ReadShort();
        }

        /// <summary>
        /// Write emits the fields in the same order Read consumes them. A field added to one method
        /// but not the other shifts every later field when read back, and data saved under the old
        /// order stops matching.
        /// </summary>
        public override void Write(RawFile file)
        {
            file.WriteBool(openMusic);
            file.WriteBool(openSound);
            file.WriteBool(savePowerMode);
            file.WriteBool(remindLingHunShiLianChang);
            file.WriteBool(remindBaGuaDiGong);
            file.WriteBool(remindXianGongTanBao);
            file.WriteBool(noDisturbing);
            file.WriteBool(bossNotify);
            file.WriteBool(privateChatNotify);
            file.WriteBool(offlineTimeNotify);
            file.WriteBool(showSysCH);
            file.WriteBool(showWorldCH);
            file.WriteBool(showTeamBuildCH);
            file.WriteBool(showTeamCH);
            file.WriteBool(showXianMengCH);
            file.WriteBool(showPrivateChatCH);
            file.WriteBool(showKuaFuCH);
            file.WriteBool(wifiAutoPrivateChat);
            file.WriteBool(wifiAutoXianMeng);
            file.WriteBool(wifiAutoTeam);
            file.WriteBool(wifiAutoWorld);
            file.WriteBool(AutoPrivateChat);
            file.WriteBool(AutoXianMeng);
            file.WriteBool(AutoTeam);
            file.WriteBool(AutoWorld);
            file.WriteBool(AutoBuyMedicine);
            file.WriteBool(PickWhiteEquip);
            file.WriteBool(PickHighEquip);
            file.WriteBool(PickGemStone);
            file.WriteBool(PickBook);
            file.WriteBool(PickMaterial);
            file.WriteBool(PickConsume);
            file.WriteBool(PickTreatureBox);
            file.WriteBool(PickTreatureMap);
            file.WriteBool(AutoSell);
            file.WriteBool(AutoFeed);
            file.WriteBool(AutoFeedGreedEquip);
            file.WriteBool(AutoFeedBlueEquip);
            file.WriteBool(AutoFeedPurpleEquip);
            file.WriteBool(AutoResurgence);
            // maxShowPeople, graphicsQuality and autoUseMedicine are written as raw bytes, so each
            // keeps a value from 0 to 255.
            file.WriteByte(maxShowPeople);
            file.WriteByte(graphicsQuality);
            file.WriteByte(autoUseMedicine);
            file.WriteByte(placeholder1);
            file.WriteByte(placeholder2);
            file.WriteByte(placeholder3);
            file.WriteByte(placeholder4);
            file.WriteShort(noDisturbingStarTime);
            file.WriteShort(noDisturbingEndTime);
            file.WriteShort(placeholder5);
            file.WriteShort(placeholder6);
            file.WriteShort(placeholder7);
            file.WriteShort(placeholder8);
        }
    }
}
