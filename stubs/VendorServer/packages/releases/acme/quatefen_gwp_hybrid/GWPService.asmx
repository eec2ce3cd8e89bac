<%@ WebService Language="C#" CodeBehind="GWPService.asmx.cs" Class="Quatefen.GwpHybrid.GWPService" %>
