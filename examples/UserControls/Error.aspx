<%-- The error page of Site.Master: shows what BaseMasterPage.GoError left in the session. --%>
<%@ Page Language="C#" %>
<!DOCTYPE html>
<html><body><span id="errorMessage"><%: Session["errorMessage"] %></span></body></html>
