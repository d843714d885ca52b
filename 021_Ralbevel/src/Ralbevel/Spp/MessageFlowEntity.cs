/*
 * Describes a message flow between an origin and a destination, given both by their IDs and by
 * their coordinates. It also has a name, text, an ID and an Enumerations.eMessageFlowDirection
 * position. Every member is a plain property over a private field, and nothing keeps the IDs and
 * the coordinates in step.
 */
using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for MessageFlowEntity.
	/// </summary>
	[Serializable()]
	public class MessageFlowEntity
	{

		private string            name;
		private string            originId;
		private string            destinationId;
		private Enumerations.eMessageFlowDirection position;
		private string            text;
		private string            id;
        /// <summary>
        /// Origin and destination coordinates are stored apart from originId and destinationId, so
        /// changing an ID does not move its point and moving a point does not change its ID.
        /// </summary>
        private double originX;
        private double originY;
        private double destinationX;
        private double destinationY;

        public string Name
		{
			get { return name;  }
			set { name = value; }
		}

		public string OriginId
		{
			get { return originId;  }
			set { originId = value; }
		}

		public string DestinationId
		{
			get { return destinationId;  }
			set { destinationId = value; }
		}

		public Enumerations.eMessageFlowDirection Position
		{
			get { return position;  }
			set { position = value; }
		}

		public string Text
		{
			get { return text;  }
			set { text = value; }
		}

		public string ID
		{
			get { return id;  }
			set { id = value; }
		}

        public double OriginX
        {
            get { return originX; }
            set { originX = value; }
        }

        public double OriginY
        {
            get { return originY; }
            set { originY = value; }
        }

        public double DestinationX
        {
            get { return destinationX; }
            set { destinationX = value; }
        }

        public double DestinationY
        {
            get { return destinationY; }
            set { destinationY = value; }
        }

        /// <summary>
        /// Leaves every string null, every coordinate at 0 and position at the enum's zero value.
        /// </summary>
        public MessageFlowEntity()
		{
		}

        ~MessageFlowEntity()
        {
        }

        public virtual void Dispose()
        {

        }
	}
}
