/*
 * Serializable bundle of a language, its list of choice items and a default value. The copy
 * constructor builds a new array of ChoiceDataSourceEntity objects, so changing an item in the
 * copy leaves the source untouched.
 */
namespace Ralbevel.Spp
{
    using System;
    using Ralbevel.Spp;

    [Serializable]
    public class LanguageStaticData
    {
        #region Member Variables

        private string language;
        private ChoiceDataSourceEntity[] items;
        private string defaultValue;
        #endregion

        #region Methods

        public LanguageStaticData()
        {
        }

        /// <summary>
        /// A null argument throws NullReferenceException. A null element in the source Items array
        /// also throws when its ID is read.
        /// </summary>
        public LanguageStaticData(LanguageStaticData languageStaticData)
        {
            Language = languageStaticData.Language;
            DefaultValue = languageStaticData.DefaultValue;
            // An array length is never negative, so any non-null Items passes. An empty source
            // array gives a new empty array, and only a null Items gives null.
            if (languageStaticData.Items != null && languageStaticData.Items.Length > -1)
            {
                Items = new ChoiceDataSourceEntity[languageStaticData.Items.Length];
                for (int i = 0; i < languageStaticData.Items.Length; i++)
                {
                    // Creates a separate object per element and copies ID, DisplayMember,
                    // ValueMember and IsInputPrompt; no other members are copied.
                    Items[i] = new ChoiceDataSourceEntity();
                    Items[i].ID = languageStaticData.Items[i].ID;
                    Items[i].DisplayMember = languageStaticData.Items[i].DisplayMember;
                    Items[i].ValueMember = languageStaticData.Items[i].ValueMember;
                    Items[i].IsInputPrompt = languageStaticData.Items[i].IsInputPrompt;
                }
            }
            else
            {
                Items = null;
            }
        }

        /// <summary>
        /// Language must be set. With a null language, the call to ToString on it throws
        /// NullReferenceException.
        /// </summary>
        public override string ToString()
        {
            return language.ToString();
        }
        #endregion

        public string Language 
        {
             get {return language; }
             set {language = value;}
        }

        public ChoiceDataSourceEntity[] Items
        {
            get { return items; }
            set { items = value; }
        }

        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
    }
}
