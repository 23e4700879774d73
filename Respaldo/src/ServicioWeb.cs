using System;
using System.Net;
using System.ServiceModel;
using Respaldo.ServiceReference1;


namespace Respaldo
{
    /// <summary>
    /// Conjunto de funciones para comunicarse con el servidor web y entregar datos
    /// </summary>
    static public class ServicioWeb
    {

       /// <summary>
       /// Returns the last IPv4 address in the host's address list, or "?" when the host has none.
       /// </summary>
       private static string GetIpAdress()
       {
           IPHostEntry host;
           string myIPString = "?";
           host = Dns.GetHostEntry(Dns.GetHostName());
           foreach (IPAddress ip in host.AddressList)
           {
               // Comparing the enum name as text matches only IPv4 (InterNetwork); IPv6 entries
               // are skipped.
               if(ip.AddressFamily.ToString() == "InterNetwork")
               {
                   myIPString=ip.ToString();
               }
            }

           return myIPString;
       }


       /// <summary>
       /// Obtiene la dirección IP del equipo mediante un servicio web remoto, falla en una red local
       /// </summary>
       /// <param name="pTimeOutMiliSeconds"></param>
       /// <returns></returns>
       public static string GetExternalIP(int pTimeOutMiliSeconds)
       {
           // The address is read from a remote page, so the result depends on that service
           // answering.
           string _sExternalIPSite = "http://automation.whatismyip.com/n09230945.asp"; 
           WebClient wc = new WebClient();
           System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();         
           string sExternalIP = "";
           
           try
           {
               // The response body is decoded as UTF-8 and passed back as it arrives, without
               // trimming or checking.
               sExternalIP = utf8.GetString(wc.DownloadData(_sExternalIPSite));
              return sExternalIP.ToString();
           }
               
               
           catch (Exception)
           {
               // Any failure, including network or decoding errors, yields an empty string rather
               // than an exception.
               return "";
           }}

       /// <summary>
       /// Obtiene los datos más relevantes de la aplicación
       /// </summary>
       /// <returns></returns>
       
       public static principal GetDatos()
       {
           Licencia.Licencia _licencia = new Licencia.Licencia();
           Datos.configuracion _configuracion = Configuracion.GetConfiguracion();

           // This runs the external IP lookup, so building the record can block on the network
           // before returning.
           principal _principal = new principal{TieneLicencia=Global.EsCorrectaLaLicencia,DireccionIP= GetExternalIP(6000),Correo= _configuracion.Destinatario,FechaExpiracionLicencia=_licencia.GetFechaLicencia(),Serie=_licencia.GetNumeroUnico(),SerieUnica=_licencia.GetNumeroUnicoComplejo() };
           return _principal;
       }

       /// <summary>
       /// Entrega los datos más relevantes al servidor web 
       /// </summary>
       
       public static void EntregaDatos()
       {
           try
           {
               // The endpoint address is set in code, overriding whatever address the client
               // configuration supplies.
               Service1SoapClient _servicioSOAP = new Service1SoapClient { Endpoint = { Address = new EndpointAddress("http://servicios.example/WebService/service1.asmx") } };
               // Errors are swallowed, so a failed report leaves no trace for the caller.
               _servicioSOAP.EntregaDatos(GetDatos());
           }
           catch (Exception)
           {
           }
       }

       /// <summary>
       /// Solicita una licencia al sitio web 
       /// </summary>
       /// <returns></returns>
       
       public static string ObtenerLicencia()
       {
           try
           {
               Service1SoapClient _servicioSOAP = new Service1SoapClient { Endpoint = { Address = new EndpointAddress("http://servicios.example/WebService/service1.asmx") } };
               // Null signals any failure to obtain a licence; callers must check for it.
               return _servicioSOAP.GeneraLicencia(GetDatos());
           }
           catch (Exception)
           {
               return null;
           }

       }
    }
}
