using System.Collections.Generic;
using Config;
using Msg;

namespace ZaldeVex
{
    /// <summary>
    /// The local player's role as the game server sent it (RoleInfo, with heroes, skills,
    /// formations and settings in its ExtendInfo), and the lookups over the config tables.
    /// </summary>
    public class XRole
    {
        public static XRole instance = new XRole();

        public RoleInfo RoleInfo;
        public Battle_EndMeA LootInfo;
        public RoomStartMatchingNotify mRoomStartMatchingNotify;

        public class HeroData
        {
            public Item mItem;
        }

        public class SkillData
        {
            public Item mItem;
            public skill.Types.Record mRecord;
            public skill_upgrade.Types.Record mUpgradeRecord;
        }

        public Settings ServerSettings()
        {
            if (null == RoleInfo.ExtendInfo.SettingData)
                RoleInfo.ExtendInfo.SettingData = new Settings();
            return RoleInfo.ExtendInfo.SettingData;
        }

        public void NotifyChangeServerSetting()
        {
            Session.instance.WriteMsg(MsgType.TheSettingUploadR, new SettingUploadR() { SettingData = ServerSettings() });
        }

        // 新手结束
        public void NotifyChangeNewbieStatusN()
        {
            RoleInfo.IsNewbie = 0;
            Session.instance.WriteMsg(MsgType.TheChangeNewbieStatusN, new ChangeNewbieStatusN() { IsNewbie = RoleInfo.IsNewbie });
        }

        /// <summary>
        /// The level whose band holds trophy: the first record (in the table's order) whose MaxTrophy
        /// is not below it; past the last band, the last level.
        /// </summary>
        public int GetHeroTrophyLevel(int trophy)
        {
            hero_trophy.Types.Record last = null;
            foreach (hero_trophy.Types.Record r in CfgMgr.GetTable<hero_trophy>().Records)
            {
                last = r;
                if (trophy <= r.MaxTrophy)
                    break;
            }
            return last.Id;
        }

        /// <summary>
        /// For exp in all: inside, the exp gained inside the level reached; need, the exp that level
        /// needs (NeedExp); missing, the exp still missing to the next level. Past the last level,
        /// the last level, with nothing missing.
        /// </summary>
        public void CalLevelAndExp(int exp, out int inside, out int need, out int missing)
        {
            inside = exp;
            need = 0;
            foreach (Config.exp.Types.Record r in CfgMgr.GetTable<Config.exp>().Records)
            {
                need = r.NeedExp;
                missing = r.NeedExp - inside;
                if (missing > 0)
                    return;
                inside -= r.NeedExp;
            }
            inside += need;
            missing = 0;
        }

        public HeroData GetHeroData(int id)
        {
            foreach (Item item in RoleInfo.ExtendInfo.Heroes)
            {
                if (item.Id == id)
                    return new HeroData() { mItem = item };
            }
            return null;
        }

        public List<int> GetOwnedHeroList()
        {
            List<int> list = new List<int>();
            foreach (Item item in RoleInfo.ExtendInfo.Heroes)
            {
                if (item.Status == TOwnStatus.Eowned)
                    list.Add(item.Id);
            }
            return list;
        }

        /// <summary>
        /// The pieces a skill needs for its next level (its quality's upgrade parts at its level); 0
        /// past the last level. Only skills (TItemType.Eskill) are asked for.
        /// </summary>
        public int GetItemUpgradePartNum(TItemType type, int id)
        {
            Item item = _GetSkillItem(id);
            IList<int> parts = _GetSkillUpgradeRecord(item.Quality).Parts;
            return item.Level >= 1 && item.Level <= parts.Count ? parts[item.Level - 1] : 0;
        }

        /// <summary>
        /// The skills of formation i, in its order.
        /// </summary>
        public List<SkillData> GetFormationSkillDatas(int i)
        {
            List<SkillData> list = new List<SkillData>();
            foreach (int id in RoleInfo.ExtendInfo.Formations[i].SkillIds)
                list.Add(_GetSkillData(_GetSkillItem(id)));
            return list;
        }

        /// <summary>
        /// Owned skills outside formation i (all owned ones when there is no formation i); sorted
        /// by quality, best first, then id when sort is set, else in the server's order.
        /// </summary>
        public List<SkillData> GetOwnedSkillDatas(int i, bool sort)
        {
            IList<int> formation = i < RoleInfo.ExtendInfo.Formations.Count ? RoleInfo.ExtendInfo.Formations[i].SkillIds : new List<int>();
            List<SkillData> list = new List<SkillData>();
            foreach (Item item in RoleInfo.ExtendInfo.Skills)
            {
                if (item.Status == TOwnStatus.Eowned && false == formation.Contains(item.Id))
                    list.Add(_GetSkillData(item));
            }
            if (sort)
                list.Sort((a, b) => a.mItem.Quality != b.mItem.Quality ? b.mItem.Quality.CompareTo(a.mItem.Quality) : a.mItem.Id.CompareTo(b.mItem.Id));
            return list;
        }

        /// <summary>
        /// The skills the server lists as not owned, in its order.
        /// </summary>
        public List<SkillData> GetUnownedSkillDatas()
        {
            List<SkillData> list = new List<SkillData>();
            foreach (Item item in RoleInfo.ExtendInfo.Skills)
            {
                if (item.Status != TOwnStatus.Eowned)
                    list.Add(_GetSkillData(item));
            }
            return list;
        }

        public static skill.Types.Record _GetSkillRecordById(int id)
        {
            return CfgMgr.GetRecordById(CfgMgr.GetTable<skill>(), id);
        }

        public static hero.Types.Record _GetHeroRecordById(int id)
        {
            return CfgMgr.GetRecordById(CfgMgr.GetTable<hero>(), id);
        }

        Item _GetSkillItem(int id)
        {
            foreach (Item item in RoleInfo.ExtendInfo.Skills)
            {
                if (item.Id == id)
                    return item;
            }
            return null;
        }

        static skill_upgrade.Types.Record _GetSkillUpgradeRecord(TItemQuality quality)
        {
            foreach (skill_upgrade.Types.Record r in CfgMgr.GetTable<skill_upgrade>().Records)
            {
                if (r.Quality == (int)quality)
                    return r;
            }
            return null;
        }

        SkillData _GetSkillData(Item item)
        {
            return new SkillData() { mItem = item, mRecord = _GetSkillRecordById(item.Id), mUpgradeRecord = _GetSkillUpgradeRecord(item.Quality) };
        }
    }
}
