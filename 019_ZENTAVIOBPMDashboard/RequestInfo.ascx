<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="RequestInfo.ascx.cs" Inherits="ZENTAVIO.BPM.Dashboard.RequestInfo" %>
