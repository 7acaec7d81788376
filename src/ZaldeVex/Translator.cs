using System.Collections.Generic;
using Config;
using Google.Protobuf.Reflection;

namespace ZaldeVex
{
    /// <summary>
    /// Texts of the string_resource table by key, in the current language (the name of its column:
    /// "En", "ZhCn", ...); a key the table lacks is shown as it is.
    /// </summary>
    public class Translator
    {
        private static Translator mInstance;
        public static Translator Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new Translator();
                }
                return mInstance;
            }
        }

        public string mLanguage = "En";

        private Dictionary<string, string_resource.Types.Record> mDicRecords;

        public string GetText(string key)
        {
            if (mDicRecords == null)
            {
                mDicRecords = new Dictionary<string, string_resource.Types.Record>();
                foreach (var record in CfgMgr.GetTable<string_resource>().Records)
                {
                    mDicRecords[record.Key] = record;
                }
            }

            string_resource.Types.Record rec;
            if (!mDicRecords.TryGetValue(key, out rec))
            {
                return key;
            }
            FieldDescriptor field = string_resource.Types.Record.Descriptor.FindFieldByName(mLanguage);
            return (string)field.Accessor.GetValue(rec);
        }
    }
}
