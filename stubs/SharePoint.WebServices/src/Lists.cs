// Stand-in for the generated proxy of SharePoint's Lists.asmx web service (web reference
// SppCommon.ListsService): the operations part 021 calls.
using System.Xml;

namespace SppCommon.ListsService
{
    public class Lists : SoapClient
    {
        /// <summary>Returns the ListAndView element: the List node, then the View node.</summary>
        public XmlNode GetListAndView(string listName, string viewName)
        {
            return ResultContent(Invoke("GetListAndView", "listName", listName, "viewName", viewName), "GetListAndViewResult");
        }

        /// <summary>Runs the Batch of methods; returns the Results element.</summary>
        public XmlNode UpdateListItems(string listName, XmlNode updates)
        {
            return ResultContent(Invoke("UpdateListItems", "listName", listName, "updates", updates), "UpdateListItemsResult");
        }

        /// <summary>Returns the listitems element holding rs:data with one z:row per item.</summary>
        public XmlNode GetListItems(string listName, string viewName, XmlNode query, XmlNode viewFields, string rowLimit, XmlNode queryOptions, string webID)
        {
            return ResultContent(Invoke("GetListItems", "listName", listName, "viewName", viewName, "query", query,
                "viewFields", viewFields, "rowLimit", rowLimit, "queryOptions", queryOptions, "webID", webID), "GetListItemsResult");
        }
    }
}
