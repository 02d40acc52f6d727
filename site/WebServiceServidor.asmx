<%@ WebService Language="C#" Class="GeneXus.Programs.WebServiceServidor, GeneXusPrograms" %>
