/*
 * Builds six fixed grid layouts when constructed and keeps each one only as its XML text in
 * Templates. The constructor creates the list and then calls BuildLayoutTemplates, which runs the
 * six builders in a fixed order. Each builder assembles a LayoutTemplate from rows and per-row
 * columns, may attach a nested LayoutTemplate to one cell, and hands the result to
 * AddTemplateLayout for serializing. Templates therefore holds "Template One" at index 0 through
 * "Template Six" at index 5.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Ralbevel.Dashboards
{
    #region LayoutTemplateCollection
    /// <summary>
    /// Summary description for LayoutTemplateCollection.
    /// </summary>
    
    [Serializable()]
    public class LayoutTemplateCollection
    {

        #region Constructors

        public LayoutTemplateCollection()
        {
            // The list must exist before BuildLayoutTemplates runs, because AddTemplateLayout
            // appends to it; swapping these two lines gives a NullReferenceException.
            this.Templates = new List<string>();
            this.BuildLayoutTemplates();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The public setter lets callers replace the list; entries are XML strings, not
        /// LayoutTemplate objects, so readers must deserialize an entry before using it.
        /// </summary>
        public List<string> Templates {get;set;}

        #endregion

        #region Methods

        #region BuildLayoutTemplates

        /// <summary>
        /// Call order sets list order: moving a builder changes which index each template gets.
        /// </summary>
        private void BuildLayoutTemplates()
        {
            BuildLayoutTemplateTabletLandscape1();
            BuildLayoutTemplateTabletLandscape2();
            BuildLayoutTemplateTabletPortrait1();
            BuildLayoutTemplateDesktop1();
            BuildLayoutTemplatePhoneLandscape1();
            BuildLayoutTemplatePhonePortrait1();
        }

        #endregion

        #region BuildLayoutTemplateTabletLandscape1

        private void BuildLayoutTemplateTabletLandscape1()
        {
            LayoutTemplate aLayoutTemplate = new LayoutTemplate("Template One");
            // Row values in each template add to 100 (60 + 40 here), and so do the column values
            // within each row.
            aLayoutTemplate.AddRow(60);
            aLayoutTemplate.AddRow(40);
            // The first argument matches the row index used below in Rows[0].Columns[1]; row 0
            // gets columns of 40 and 60.
            aLayoutTemplate.AddColumn(0, 40);
            aLayoutTemplate.AddColumn(0, 60);
            LayoutTemplate rcCell0_1 = new LayoutTemplate("Row0-Column1");
            rcCell0_1.AddRow(40);
            rcCell0_1.AddRow(60);
            rcCell0_1.AddColumn(0, 100);
            rcCell0_1.AddColumn(1, 50);
            rcCell0_1.AddColumn(1, 50);
            // This needs row 0 to already hold two columns, so the two AddColumn(0, ...) calls
            // must come first; the nested grid fills that cell with a full-width top row and a
            // bottom row split 50/50.
            aLayoutTemplate.Rows[0].Columns[1].ColumnTemplateLayout = rcCell0_1;
            aLayoutTemplate.AddColumn(1, 100);

            this.AddTemplateLayout(aLayoutTemplate);
        }

        #endregion

        #region BuildLayoutTemplateTabletLandscape2

        private void BuildLayoutTemplateTabletLandscape2()
        {
            LayoutTemplate aLayoutTemplate = new LayoutTemplate("Template Two");
            aLayoutTemplate.AddRow(50);
            aLayoutTemplate.AddRow(30);
            aLayoutTemplate.AddRow(20);
            aLayoutTemplate.AddColumn(0, 50);
            aLayoutTemplate.AddColumn(0, 50);
            aLayoutTemplate.AddColumn(1, 50);
            aLayoutTemplate.AddColumn(1, 50);
            aLayoutTemplate.AddColumn(2, 100);

            this.AddTemplateLayout(aLayoutTemplate);
        }

        #endregion

        #region BuildLayoutTemplateTabletPortrait1

        private void BuildLayoutTemplateTabletPortrait1()
        {
            LayoutTemplate aLayoutTemplate = new LayoutTemplate("Template Three");
            aLayoutTemplate.AddRow(50);
            aLayoutTemplate.AddRow(25);
            aLayoutTemplate.AddRow(25);
            aLayoutTemplate.AddColumn(0, 50);
            aLayoutTemplate.AddColumn(0, 50);
            // Thirds are written as 33.33, 33.33 and 33.34 so the row still totals exactly 100.
            aLayoutTemplate.AddColumn(1, 33.33);
            aLayoutTemplate.AddColumn(1, 33.33);
            aLayoutTemplate.AddColumn(1, 33.34);
            aLayoutTemplate.AddColumn(2, 100);

            this.AddTemplateLayout(aLayoutTemplate);
        }

        #endregion

        #region BuildLayoutTemplateDesktop1

        private void BuildLayoutTemplateDesktop1()
        {
            LayoutTemplate aLayoutTemplate = new LayoutTemplate("Template Four");
            aLayoutTemplate.AddRow(20);
            aLayoutTemplate.AddRow(60);
            aLayoutTemplate.AddRow(20);
            aLayoutTemplate.AddColumn(0, 50);
            aLayoutTemplate.AddColumn(0, 50);
            aLayoutTemplate.AddColumn(1, 33.33);
            aLayoutTemplate.AddColumn(1, 33.33);
            aLayoutTemplate.AddColumn(1, 33.34);
            aLayoutTemplate.AddColumn(2, 100);

            this.AddTemplateLayout(aLayoutTemplate);
        }

        #endregion

        #region BuildLayoutTemplatePhoneLandscape1

        private void BuildLayoutTemplatePhoneLandscape1()
        {
            LayoutTemplate aLayoutTemplate = new LayoutTemplate("Template Five");
            aLayoutTemplate.AddRow(30);
            aLayoutTemplate.AddRow(70);
            aLayoutTemplate.AddColumn(0, 100);
            aLayoutTemplate.AddColumn(1, 50);
            aLayoutTemplate.AddColumn(1, 50);

            this.AddTemplateLayout(aLayoutTemplate);
        }

        #endregion

        #region BuildLayoutTemplatePhonePortrait1

       private void BuildLayoutTemplatePhonePortrait1()
        {
            LayoutTemplate aLayoutTemplate = new LayoutTemplate("Template Six");
            aLayoutTemplate.AddRow(100);
            aLayoutTemplate.AddColumn(0, 50);
            aLayoutTemplate.AddColumn(0, 50);
            LayoutTemplate rcCell0_1 = new LayoutTemplate("Row0-Column1");
            rcCell0_1.AddRow(40);
            rcCell0_1.AddRow(60);
            rcCell0_1.AddColumn(0, 100);
            rcCell0_1.AddColumn(1, 100);
            // Here the nested grid stacks two full-width rows of 40 and 60 inside the right half
            // of the single row.
            aLayoutTemplate.Rows[0].Columns[1].ColumnTemplateLayout = rcCell0_1;

            this.AddTemplateLayout(aLayoutTemplate);
        }

        #endregion

        #region AddTemplateLayout

        private void AddTemplateLayout(LayoutTemplate layoutTemplate)
        {
            // Only the serialized text is kept; the LayoutTemplate object is dropped after this
            // call.
            Templates.Add(XMLSerializer.SaveToXML<LayoutTemplate>(layoutTemplate));
        }

        #endregion

        #endregion

    }
    #endregion
}
