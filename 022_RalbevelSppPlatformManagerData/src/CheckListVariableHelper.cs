/*
 * Parses checklist XML into one in-memory checklist object, lets callers read or replace its
 * items, review items and state, and writes it back out as XML. The constructor fills the object
 * in a single pass over the string. The item Get and Set methods build fresh item objects in both
 * directions, though each item's template column array is passed along as the same array.
 * GetVariableAsXML rebuilds the XML with the element names the constructor reads, so its output
 * can be loaded by a new instance.
 */
using System;
using System.Xml;
using System.Text;
using System.Collections;
using System.Security;

namespace Ralbevel.Spp.PlatformManagerData
{
    public class CheckListVariableHelper
    {
        #region Enums Declaration
        
        public enum ChecklistState
        {
            Read,
            ReadWrite,
            ReadyForReview,
        }

        #endregion
        
        #region Private Member Variable Declarations
        
        /// <summary>
        /// Holds all the parsed content. Only the constructor creates it, and every other method
        /// reads or replaces its fields.
        /// </summary>
        private checklist CheckList;
        
        #endregion

        #region CheckListVariableHelper Constructor

        /// <summary>
        /// Malformed XML makes LoadXml throw XmlException, so no helper is created from it.
        /// </summary>
        public CheckListVariableHelper(string ChecklistXml)
        {
            CheckList = new checklist();
            XmlDocument XmlDoc = new XmlDocument();
            // A null resolver stops LoadXml from fetching any external DTD or entity that the
            // input names, so loading depends only on the string.
            XmlDoc.XmlResolver = null;
            XmlDoc.LoadXml(ChecklistXml);
            
            #region Displaytext
            
            // SelectSingleNode returns the first match in document order, and // also reaches
            // DisplayText elements nested in items. The checklist's own DisplayText is therefore
            // taken only when it comes before any item.
            XmlNode displayTextNode = XmlDoc.SelectSingleNode("Checklist//DisplayText");
            
            if (displayTextNode != null)
            {
                CheckList.displaytext = displayTextNode.InnerText;
            }

            #endregion

            #region CheckListItems

            // The // steps match CheckListItem elements at any depth below CheckListItems, and
            // they are read in document order.
            XmlNodeList CheckListNodeList = XmlDoc.SelectNodes("Checklist//CheckListItems//CheckListItem");

            // On a loaded document SelectNodes gives an empty list rather than null when nothing
            // matches. In that case checklistitems becomes an empty array, which GetCLItems and
            // GetVariableAsXML can loop over.
            if (CheckListNodeList != null)
            {
                ArrayList arrList = new ArrayList();

                foreach (XmlNode CheckListNode in CheckListNodeList)
                {
                    checklistitem CheckListItem = new checklistitem();
                    // Every item needs Name and DisplayText: if either is missing,
                    // SelectSingleNode returns null and reading InnerText throws
                    // NullReferenceException.
                    CheckListItem.name = CheckListNode.SelectSingleNode("Name").InnerText;
                    CheckListItem.displaytext = CheckListNode.SelectSingleNode("DisplayText").InnerText;

                    if (CheckListNode.SelectSingleNode("Comments") != null)
                    {
                        CheckListItem.comments = CheckListNode.SelectSingleNode("Comments").InnerText;
                    }

                    XmlNodeList TemplateColumnNodes = CheckListNode.SelectNodes("TemplateColumns//TemplateColumn");

                    if (TemplateColumnNodes != null)
                    {
                        ArrayList TemplateColumnList = new ArrayList();

                        foreach (XmlNode TemplateColumnNode in TemplateColumnNodes)
                        {
                            templatecolumn templateColumn = new templatecolumn();
                            templateColumn.displaytext = TemplateColumnNode.SelectSingleNode("DisplayText").InnerText;
                            // Status is read as a number and then as a boolean. "0" gives false,
                            // "1" or any other nonzero integer such as "2" gives true, and text
                            // such as "true" makes Convert.ToInt16 throw FormatException.
                            templateColumn.status = Convert.ToBoolean(Convert.ToInt16(TemplateColumnNode.SelectSingleNode("Status").InnerText));
                            TemplateColumnList.Add(templateColumn);
                        }
                        // ToArray with an element type builds a real templatecolumn[], which the
                        // cast needs. A plain ToArray gives object[], and that cast would throw.
                        CheckListItem.templatecolumns = (templatecolumn[])TemplateColumnList.ToArray(typeof(templatecolumn));
                    }
                    arrList.Add(CheckListItem);
                }
                CheckList.checklistitems = (checklistitem[])arrList.ToArray(typeof(checklistitem));
            }

            #endregion

            #region Review Items

            // Review items share the CheckListItem layout and are parsed the same way. With no
            // ReviewItems section the list is empty, reviewitems becomes an empty array, and
            // GetVariableAsXML later writes an empty ReviewItems element.
            XmlNodeList ReviewItems = XmlDoc.SelectNodes("Checklist//ReviewItems//CheckListItem");

            if (ReviewItems != null)
            {
                ArrayList arrList = new ArrayList();

                foreach (XmlNode CheckListNode in ReviewItems)
                {
                    checklistitem CheckListItem = new checklistitem();
                    CheckListItem.name = CheckListNode.SelectSingleNode("Name").InnerText;
                    CheckListItem.displaytext = CheckListNode.SelectSingleNode("DisplayText").InnerText;

                    if (CheckListNode.SelectSingleNode("Comments") != null)
                    {
                        CheckListItem.comments = CheckListNode.SelectSingleNode("Comments").InnerText;
                    }

                    XmlNodeList TemplateColumnNodes = CheckListNode.SelectNodes("TemplateColumns//TemplateColumn");

                    if (TemplateColumnNodes != null)
                    {
                        ArrayList TemplateColumnList = new ArrayList();

                        foreach (XmlNode TemplateColumnNode in TemplateColumnNodes)
                        {
                            templatecolumn templateColumn = new templatecolumn();
                            templateColumn.displaytext = TemplateColumnNode.SelectSingleNode("DisplayText").InnerText;
                            templateColumn.status = Convert.ToBoolean(Convert.ToInt16(TemplateColumnNode.SelectSingleNode("Status").InnerText));
                            TemplateColumnList.Add(templateColumn);
                        }
                        CheckListItem.templatecolumns = (templatecolumn[])TemplateColumnList.ToArray(typeof(templatecolumn));
                    }
                    arrList.Add(CheckListItem);
                }
                CheckList.reviewitems = (checklistitem[])arrList.ToArray(typeof(checklistitem));
            }

            #endregion

            #region State
            
            // When State is absent the stored state is left as it was.
            XmlNode stateNode = XmlDoc.SelectSingleNode("Checklist//State");

            if (stateNode != null)
            {
                CheckList.state = stateNode.InnerText;
            }
            
            #endregion
        }        
        #endregion

        #region Get Display Text

        public string GetDisplayText()
        {
            return CheckList.displaytext;
        }
        #endregion

        #region Get CheckList Items
        
        /// <summary>
        /// Returns new item objects, so renaming a returned item leaves the stored one alone. The
        /// templatecolumns array is shared, so replacing an element in it changes the stored data.
        /// </summary>
        internal checklistitem[] GetCLItems()
        {
            ArrayList arrList = new ArrayList();

            foreach (checklistitem CheckListItem in CheckList.checklistitems)
            {
                checklistitem checkListItem = new checklistitem();
                checkListItem.name = CheckListItem.name;
                checkListItem.displaytext = CheckListItem.displaytext;

                if (!string.IsNullOrEmpty(CheckListItem.comments))
                {
                    checkListItem.comments = CheckListItem.comments;
                }
                checkListItem.templatecolumns = CheckListItem.templatecolumns;
                arrList.Add(checkListItem);
            }
            return (checklistitem[])arrList.ToArray(typeof(checklistitem));
        }
        #endregion

        #region Set CheckList Items
        
        /// <summary>
        /// Replaces all stored items with copies of the given ones. An empty array leaves no items,
        /// and a null argument makes the foreach throw.
        /// </summary>
        internal void SetCLItems(checklistitem[] ChkLstItems)
        {
            ArrayList CheckListItems = new ArrayList();

            foreach (checklistitem chkItem in ChkLstItems)
            {
                checklistitem CheckListItem = new checklistitem();
                CheckListItem.name = chkItem.name;
                CheckListItem.displaytext = chkItem.displaytext;

                if (!string.IsNullOrEmpty(chkItem.comments))
                {
                    CheckListItem.comments = chkItem.comments;
                }
                CheckListItem.templatecolumns = chkItem.templatecolumns;
                CheckListItems.Add(CheckListItem);
            }
            CheckList.checklistitems = (checklistitem[])CheckListItems.ToArray(typeof(checklistitem));
        }
        #endregion

        #region Get Review Items
        
        internal checklistitem[] GetReviewItems()
        {
            ArrayList arrList = new ArrayList();

            foreach (checklistitem item in CheckList.reviewitems)
            {
                checklistitem reviewItem = new checklistitem();
                reviewItem.name = item.name;
                reviewItem.displaytext = item.displaytext;

                if (!string.IsNullOrEmpty(item.comments))
                {
                    reviewItem.comments = item.comments;
                }
                reviewItem.templatecolumns = item.templatecolumns;
                arrList.Add(reviewItem);
            }
            return (checklistitem[])arrList.ToArray(typeof(checklistitem));
        }

        #endregion

        #region Set Review Items
        
        /// <summary>
        /// Works like SetCLItems for review items, except that calling ToString makes a null name
        /// throw NullReferenceException.
        /// </summary>
        internal void SetReviewItems(checklistitem[] ChkReviewItems)
        {
            ArrayList arrList = new ArrayList();

            foreach (checklistitem item in ChkReviewItems)
            {
                checklistitem reviewItem = new checklistitem();
                reviewItem.name = item.name.ToString();
                reviewItem.displaytext = item.displaytext;

                if (!string.IsNullOrEmpty(item.comments))
                {
                    reviewItem.comments = item.comments;
                }
                reviewItem.templatecolumns = item.templatecolumns;
                arrList.Add(reviewItem);
            }
            CheckList.reviewitems = (checklistitem[])arrList.ToArray(typeof(checklistitem));
        }        
        #endregion

        #region Get State
        
        public string GetState()
        {
            return CheckList.state;
        }

        #endregion

        #region Set State
        /// <summary>
        /// GetVariableAsXML writes this text unescaped, so text containing a bare '&lt;' or '&amp;'
        /// produces XML that the constructor cannot load again.
        /// </summary>
        public void SetState(string State)
        {
            CheckList.state = State;
        }
        #endregion

        #region Get Variable As XML
        
        /// <summary>
        /// Output order inside Checklist is DisplayText, CheckListItems, ReviewItems when present,
        /// then State. Display texts, item names and comments are escaped; the state is appended
        /// as it is.
        /// </summary>
        public string GetVariableAsXML()
        {
            StringBuilder sbDisplayText = new StringBuilder();
            sbDisplayText.Append("<DisplayText>");
            // displaytext is null when the input had no DisplayText node, and then the element
            // is written empty.
            sbDisplayText.Append(SecurityElement.Escape(CheckList.displaytext));
            sbDisplayText.Append("</DisplayText>");

            StringBuilder sbChecklistItems = new StringBuilder();
            // Each item is written with the same element names and nesting that the constructor's
            // XPath queries expect.
            sbChecklistItems.Append("<CheckListItems>");

            foreach (checklistitem chkItem in CheckList.checklistitems)
            {
                
                sbChecklistItems.Append("<CheckListItem>");
                sbChecklistItems.Append("<Name>" + SecurityElement.Escape(chkItem.name) + "</Name>");
                sbChecklistItems.Append("<DisplayText>" + SecurityElement.Escape(chkItem.displaytext) + "</DisplayText>");

                // An empty comment writes no Comments element, so after a reload the comment is
                // unset rather than an empty string.
                if (!string.IsNullOrEmpty(chkItem.comments))
                {
                    sbChecklistItems.Append("<Comments>" + SecurityElement.Escape(chkItem.comments) + "</Comments>");
                }
                // TemplateColumns is written even for an item with no columns, so a reloaded item
                // gets an empty array where it had null.
                sbChecklistItems.Append("<TemplateColumns>");
                
                if (chkItem.templatecolumns != null)
                {
                    foreach (templatecolumn templateColumn in chkItem.templatecolumns)
                    {
                        sbChecklistItems.Append("<TemplateColumn>");
                        sbChecklistItems.Append("<DisplayText>" + SecurityElement.Escape(templateColumn.displaytext) + "</DisplayText>");
                        // Convert.ToInt16 turns true into 1 and false into 0, the form the
                        // constructor parses back. A checked column is written as
                        // <Status>1</Status>.
                        sbChecklistItems.Append("<Status>" + Convert.ToInt16(templateColumn.status) + "</Status>");
                        sbChecklistItems.Append("</TemplateColumn>");
                    }
                }
                sbChecklistItems.Append("</TemplateColumns>");
                sbChecklistItems.Append("</CheckListItem>");
            }
            sbChecklistItems.Append("</CheckListItems>");

            #region Revew Items
            StringBuilder sbReviewItem = new StringBuilder();

            // Review items are left out only when the array is null. An empty array still yields
            // an empty ReviewItems element.
            if (CheckList.reviewitems != null)
            {
                sbReviewItem.Append("<ReviewItems>");

                foreach (checklistitem reviewItem in CheckList.reviewitems)
                {

                    sbReviewItem.Append("<CheckListItem>");
                    sbReviewItem.Append("<Name>" + SecurityElement.Escape(reviewItem.name) + "</Name>");
                    sbReviewItem.Append("<DisplayText>" + SecurityElement.Escape(reviewItem.displaytext) + "</DisplayText>");

                    if (!string.IsNullOrEmpty(reviewItem.comments))
                    {
                        sbReviewItem.Append("<Comments>" + SecurityElement.Escape(reviewItem.comments) + "</Comments>");
                    }
                    sbReviewItem.Append("<TemplateColumns>");

                    if (reviewItem.templatecolumns != null)
                    {
                        foreach (templatecolumn templateColumn in reviewItem.templatecolumns)
                        {
                            sbReviewItem.Append("<TemplateColumn>");
                            sbReviewItem.Append("<DisplayText>" + SecurityElement.Escape(templateColumn.displaytext) + "</DisplayText>");
                            sbReviewItem.Append("<Status>" + Convert.ToInt16(templateColumn.status) + "</Status>");
                            sbReviewItem.Append("</TemplateColumn>");
                        }
                    }
                    sbReviewItem.Append("</TemplateColumns>");
                    sbReviewItem.Append("</CheckListItem>");
                }
                sbReviewItem.Append("</ReviewItems>");
            }
            #endregion

            StringBuilder sbState = new StringBuilder();
            sbState.Append("<State>");
            // A null state appends nothing, which gives an empty State element.
            sbState.Append(CheckList.state);            
            sbState.Append("</State>");

            StringBuilder sb = new StringBuilder();
            sb.Append("<Checklist>");
            sb.Append(sbDisplayText);
            sb.Append(sbChecklistItems);
            sb.Append(sbReviewItem);
            sb.Append(sbState);
            sb.Append("</Checklist>");

            return sb.ToString();
        }
        #endregion
    }    
}
