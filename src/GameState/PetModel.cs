/*
 * Loads the pet configuration tables from raw data files and exposes lookups for base info, AI,
 * property, talent and common settings. The constructor builds every dictionary and reads the
 * common config entry 0 at once, so static GetAIHealRatio depends on the singleton having been
 * constructed. InitConfig touches key 0 of the other four tables. GetAIConfig falls back to a
 * default ID when a lookup fails.
 */
using System.Collections.Generic;
using ConfigData;
using UnityCommon;
using UnityEngine;
using GameLogic;

namespace GameState
{
    public class PetModel : Singleton<PetModel>
    {
        public enum PetType
        {
            pet    = 0,
            sanxiu = 1,
            shenshou = 3,
        }

        private RawDataIntDictionary<petbaseconfig>                         mPetbaseconfig;
        private RawDataIntDictionary<petaiconfig>                           mPetaiconfig;
        private RawDataIntDictionary<pet_property_base_conf>                mPetPopertyBaseConf;
        private RawDataIntDictionary<pettalentconfig>                       mPetTalentConfig;
        private RawDataIntDictionary<pet_common_config>                     mPetCommonConfigDict;

        /// <summary>
        /// Holds five ability names; GetPetAbilityName maps ability IDs 1 to 5 onto indexes 0 to 4.
        /// </summary>
        string[] PetAbilityNames = new string[] { "采集","炼丹", "炼器" , "炼符","驯养"};
        public pet_common_config                                            mPetCommonConfig;

        HashSet<int> mPetInTheBattleField = new HashSet<int>();
        bool pettalckread = false;
        bool isPetQualityread = false;

        public PetModel()
        {
            mPetbaseconfig = new RawDataIntDictionary<petbaseconfig>(
                "config/rawdata/petbaseconfig",
                petbaseconfig.MAXKEY,
                petbaseconfig.SPLITTER,
                petbaseconfig.CRC);

            mPetaiconfig = new RawDataIntDictionary<petaiconfig>(
                "config/rawdata/petaiconfig",
                petaiconfig.MAXKEY,
                petaiconfig.SPLITTER,
                petaiconfig.CRC);

            mPetPopertyBaseConf = new RawDataIntDictionary<pet_property_base_conf>(
                "config/rawdata/pet_property_base_conf",
                pet_property_base_conf.MAXKEY,
                pet_property_base_conf.SPLITTER,
                pet_property_base_conf.CRC);

            mPetTalentConfig = pettalentconfig.CreateRawDataIntDictionary(null);

            mPetCommonConfigDict = pet_common_config.CreateRawDataIntDictionary(null);
            // The common config is loaded eagerly here, so mPetCommonConfig is ready before any
            // other lookup.
            mPetCommonConfig = mPetCommonConfigDict.Get(0, true);
        }

        public string GetPetAbilityName(int abilityID)
        {
            // Only IDs 1 to 5 are accepted; for example, ID 3 returns index 2. Zero, negative
            // numbers and IDs of 6 or more return null.
            if (abilityID < 6 && abilityID > 0)
                return PetAbilityNames[abilityID - 1];
            else
                return null;
        }

        public RawDataIntDictionary<petbaseconfig> PetBaseConfig
        {
            get { return mPetbaseconfig; }
            set { mPetbaseconfig = value; }
        }

        public RawDataIntDictionary<petaiconfig> PetAIConfig
        {
            get { return mPetaiconfig; }
            set { mPetaiconfig = value; }
        }

        public petbaseconfig GetPetbaseInfo(int PetID)
        {

            return mPetbaseconfig.Get(PetID, true);
        }

        public pet_property_base_conf GetPetPopertyBaseConf(int id)
        {
            return mPetPopertyBaseConf.Get(id, true);
        }

        public pettalentconfig GetTalent(int id)
        {
            return mPetTalentConfig.Get(id, true);
        }

        public static float GetAIHealRatio()
        {
            // Goes through the singleton instance because the common config is an instance field.
            pet_common_config config = UnityCommon.Singleton<PetModel>.Instance().mPetCommonConfig;

            return config.heal_hp_rate;
        }

        public string GetPetIconNameById(int petId)
        {
            // Builds the icon name from the base config's headIcon; for example, headIcon 12 gives
            // "icon_head_12".
            int headIcon = GetPetbaseInfo(petId).headIcon;

            return string.Format("icon_head_{0}", headIcon);
        }
        
        public petaiconfig GetAIConfig(int id, int defaultid = 0)
        {
            // Reads the whole AI table before the lookup so that a missing id can fall back to the
            // defaultid entry.
            mPetaiconfig.ReadAll();
            petaiconfig aicfg = mPetaiconfig.Get(id, false);
            if (aicfg == null)
            {
                // For example, GetAIConfig(7) with no entry 7 returns entry 0, unless a different
                // defaultid is passed.
                aicfg = mPetaiconfig.Get(defaultid, true);
            }

            return aicfg;
        }

        public void InitConfig()
        {
            // Each lookup of key 0 has its result discarded. mPetCommonConfigDict is not touched
            // here because the constructor already read it.
            mPetbaseconfig.Get(0, false);
            mPetaiconfig.Get(0, false);
            mPetPopertyBaseConf.Get(0, false);
            mPetTalentConfig.Get(0, false);
        }
    }
}
