namespace Ralbevel.Spp
{
	using System;

	/// <summary>
	/// Summary description for SPPEntity.
	/// </summary>
	[Serializable]
	public class SPPEntity
	{
		/// <summary>
		/// Member variable for Sections
		/// </summary>
		SectionsEntity sections;
		/// <summary>
		/// Member variable for Data Fields
		/// </summary>
		ProcessDataFieldsEntity dataFieldsEntity;
		/// <summary>
		/// It stays null until it is assigned, so code that reads StringMappings must handle a
		/// missing mapping set.
		/// </summary>
		private StringMappingsEntity stringMappings;
        /// <summary>
        /// Member variable for Events
        /// </summary>
        @event[] events;
		/// <summary>
		/// The value is stored as given. This class never checks it or says which unit it is in.
		/// </summary>
		private int m_RetrievalInterval;
		/// <summary>
		/// Property for Sections
		/// </summary>
		public SectionsEntity Sections 
		{
			get 
			{
				return this.sections;
			}
			set 
			{
				this.sections = value;
			}
		}
		/// <summary>
		/// Property for ProcessDataFieldsEntity
		/// </summary>
		public ProcessDataFieldsEntity DataFieldsEntity 
		{
			get 
			{
				return this.dataFieldsEntity;
			}
			set 
			{
				this.dataFieldsEntity = value;
			}
		}

		public StringMappingsEntity StringMappings
		{
			get
			{
				return this.stringMappings;
			}
			set
			{
				this.stringMappings = value;
			}
		}

        /// <summary>
        /// Property for Events
        /// </summary>
        public @event[] Events
        {
            get
            {
                return this.events;
            }
            set
            {
                this.events = value;
            }
        }

		public int RetrievalInterval
		{
			get
			{
				return this.m_RetrievalInterval;
			}
			set
			{
				this.m_RetrievalInterval = value;
			}
		}

		/// <summary>
		/// Flattens the index of a key field so that it counts only key fields.
		/// A unique key field is stored at index 1.
		/// </summary>
		/// <param name="KeyFieldNumber"></param>
		/// <returns></returns>
		public int GetKeyFieldStorageIndex(int KeyFieldNumber)
		{
			const int constExtraKeyFieldStorageIndex = 3;
			int iKeyFieldCount = 0;
			bool bUniqueKeyFieldEncountered = false;
			bool bCurrentFieldUnique = false;

			// Throws when DataFieldsEntity or its Fields is null. Non-key fields are skipped, so
			// positions count only key fields.
			foreach(ProcessDataFieldEntity processDataFieldEntity in this.DataFieldsEntity.Fields)
			{
				if(processDataFieldEntity.Field.Constraints.IsKeyField)
				{
					iKeyFieldCount++;
					bCurrentFieldUnique = processDataFieldEntity.Field.Constraints.IsUnique;
					// Only unique fields that come before or at the requested one count here, so
					// the order of fields in Fields matters.
					if(!bUniqueKeyFieldEncountered)
					{
						if(bCurrentFieldUnique)
						{
							bUniqueKeyFieldEncountered = true;
						}
					}

					if(iKeyFieldCount == KeyFieldNumber)
					{
						if(bCurrentFieldUnique)
						{
							// A unique key field always goes in slot 1, whatever its position
							// among the key fields.
							return 1;
						}
						else if(iKeyFieldCount == constExtraKeyFieldStorageIndex)
						{
							//Return extra additional key field
							return constExtraKeyFieldStorageIndex;
						}
						else if(bUniqueKeyFieldEncountered)
						{
							return iKeyFieldCount;
						}
						else
						{
							// When no unique key field comes first, slot 1 stays free and later
							// key fields move up one. For example, key field 2 maps to slot 3.
							return iKeyFieldCount + 1;
						}
					}
				}
			}

			// If there are fewer key fields than KeyFieldNumber, the number comes back unchanged.
			return KeyFieldNumber;
		}
	}
}
