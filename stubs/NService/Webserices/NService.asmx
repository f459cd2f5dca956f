<%-- Stand-in for the back end's web service NService.asmx; the service is ../NService.cs. --%>
<%@ WebService Language="C#" Class="AgsoftDMSServices.NService" %>
