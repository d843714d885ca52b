/*
 * Holds a named static data list: ids, name, description, default value, audit stamps, its choice
 * items and its per-language items. The copy constructor builds a new list from an existing one.
 * It creates fresh ChoiceDataSourceEntity objects field by field and fresh LanguageStaticData
 * objects through their own copy constructor, so neither the arrays nor their elements are shared
 * with the source.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class StaticDataList
    {
        private string id;
        private string categoryId;
        private string name;
        private string lastModifiedByUser;
        private DateTime lastModifiedDate;
        private ChoiceDataSourceEntity[] items;
        private string description;
        private string defaultValue;
        private LanguageStaticData[] languageItems;
        private bool hasTranslatedItems;

        public StaticDataList() { }

        ///<summary>
        ///Constructor with cloning of staticdata ref
        ///</summary>
        public StaticDataList(StaticDataList StaticDataList)
        {
            // The source must not be null, since every value is read from it at once.
            ID = StaticDataList.ID;
            CategoryID = StaticDataList.CategoryID;
            Name = StaticDataList.Name;
            // description and defaultValue are written to their fields directly, while the other
            // values go through the properties. Those properties have no side effects either, so
            // the result is the same.
            description = StaticDataList.Description;
            defaultValue = StaticDataList.DefaultValue;
            LastModifiedDate = StaticDataList.LastModifiedDate;
            LastModifiedByUser = StaticDataList.LastModifiedByUser;
            HasTranslatedItems = StaticDataList.HasTranslatedItems;
            // Any non-null Items array passes this test, since a length is never negative. An
            // empty source gives an empty copy, and a null source gives null.
            if (StaticDataList.Items != null && StaticDataList.Items.Length > -1)
            {
                Items = new ChoiceDataSourceEntity[StaticDataList.Items.Length];

                for (int i = 0; i < StaticDataList.Items.Length; i++)
                {
                    Items[i] = new ChoiceDataSourceEntity();
                    // Only ID, DisplayMember, ValueMember and IsInputPrompt are carried onto each
                    // new item. A null element in the source array throws here.
                    Items[i].ID = StaticDataList.Items[i].ID;
                    Items[i].DisplayMember = StaticDataList.Items[i].DisplayMember;
                    Items[i].ValueMember = StaticDataList.Items[i].ValueMember;
                    Items[i].IsInputPrompt = StaticDataList.Items[i].IsInputPrompt;
                }
            }
            else
            {
                Items = null;
            }
            if (StaticDataList.LanguageItems != null && StaticDataList.LanguageItems.Length > -1)
            {
                LanguageItems = new LanguageStaticData[StaticDataList.LanguageItems.Length];

                for (int i = 0; i < StaticDataList.LanguageItems.Length; i++)
                {
                    // Each language item is copied through the LanguageStaticData copy
                    // constructor. Null and empty arrays are handled the same way as for Items.
                    LanguageItems[i] = new LanguageStaticData(StaticDataList.LanguageItems[i]);
                }
            }
            else
            {
                LanguageItems = null;
            }

        }

        public override string ToString()
        {
            // Returns null when Name has never been set.
            return name;
        }
        
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string CategoryID
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string LastModifiedByUser
        {
            get { return lastModifiedByUser; }
            set { lastModifiedByUser = value; }
        }

        public DateTime LastModifiedDate
        {
            get { return lastModifiedDate; }
            set { lastModifiedDate = value; }
        }

        public ChoiceDataSourceEntity[] Items
        {
            get { return items; }
            set { items = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        
        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public LanguageStaticData[] LanguageItems
        {
            get { return languageItems; }
            set { languageItems = value; }
        }
        
        public bool HasTranslatedItems
        {
            get { return hasTranslatedItems; }
            set { hasTranslatedItems = value; }
        }
    }
}
