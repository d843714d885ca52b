/*
 * Holds one file plan record as plain properties: id, title, number, file name and type, and the
 * creation and registration dates.
 */
using System;

namespace Ralbevel.Spp.Integration
{
	/// <summary>
	/// Summary description for FilePlan.
	/// </summary>
	[Serializable]
	public class FilePlan
	{
		private int id = 0;
		private string title;
		/// <summary>
		/// Both dates start at DateTime.MinValue and the id at 0; the string fields start null.
		/// </summary>
		private DateTime dateCreated = DateTime.MinValue;
		private DateTime dateRegistered = DateTime.MinValue;
		private string number;
		private string fileName;
		private string fileType;

		public FilePlan()
		{
		}

		public int ID 
		{
			get { return id; }
			set { id = value; }
		}

		public string Title 
		{
			get { return title; }
			set { title = value; }
		}

		public DateTime DateCreated 
		{
			get { return dateCreated; }
			set { dateCreated = value; }
		}

		public DateTime DateRegistered 
		{
			get { return dateRegistered; }
			set { dateRegistered = value; }
		}

		public string Number 
		{
			get { return number; }
			set { number = value; }
		}

		public string FileName 
		{
			get { return fileName; }
			set { fileName = value; }
		}

		public string FileType 
		{
			get { return fileType; }
			set { fileType = value; }
		}
	}
}
