<%@ WebService Language="C#" CodeBehind="Caching.cs" Class="ZENTAVIO.BPM.Dashboard.Caching" %>
