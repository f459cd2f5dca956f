<%@ WebService Language="C#" Class="AgsoftDMSServices.NService" %>
