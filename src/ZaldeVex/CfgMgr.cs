/*
 * Each table is parsed on its first GetTable call and kept for the rest of the run, so later calls
 * return that same object. The GetRecordById overloads scan a table's records for one id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Config;
using Google.Protobuf;
using UnityEngine;

namespace ZaldeVex
{
    /// <summary>
    /// The config tables, each read once from its protobuf JSON file Resources/Config/&lt;table&gt;.
    /// </summary>
    public static class CfgMgr
    {
        /// <summary>
        /// Cache keyed by the table's message type; each value is the parsed table, cast back to T
        /// on return.
        /// </summary>
        private static Dictionary<Type, IMessage> mDicTables = new Dictionary<Type, IMessage>();

        public static T GetTable<T>() where T : IMessage<T>, new()
        {
            IMessage table;
            if (!mDicTables.TryGetValue(typeof(T), out table))
            {
                // The file is named by the type's short name, so the table hero comes from
                // Config/hero.
                TextAsset asset = Resources.Load<TextAsset>("Config/" + typeof(T).Name);
                table = JsonParser.Default.Parse<T>(asset.text);
                mDicTables.Add(typeof(T), table);
            }
            // The cast holds because the entry under typeof(T) was parsed as T.
            return (T)table;
        }

        // The record with that id, or null when the table has none.
        public static bullet.Types.Record GetRecordById(bullet table, int id) { return table.Records.FirstOrDefault(r => r.Id == id); }
        /// <summary>
        /// Each lookup walks the records in table order, so when ids repeat the first record wins.
        /// </summary>
        public static hero.Types.Record GetRecordById(hero table, int id) { return table.Records.FirstOrDefault(r => r.Id == id); }
        public static hero_trophy.Types.Record GetRecordById(hero_trophy table, int id) { return table.Records.FirstOrDefault(r => r.Id == id); }
        public static skill.Types.Record GetRecordById(skill table, int id) { return table.Records.FirstOrDefault(r => r.Id == id); }
    }
}
