<%@ WebService Language="C#" CodeBehind="hybridtools.asmx.cs" Class="Quatefen.HybridTools.HybridTools" %>
