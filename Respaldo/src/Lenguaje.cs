/*
 * Reads and stores the interface language in the first row of the configuracion table, translating
 * between culture codes ("ES-MX", "EN-US") and display names ("Español", "English").
 * GetCultureInfo returns a culture code and first writes the "ES-MX" default when the row is
 * missing or its Idioma is null. GetIdioma maps the stored code to a display name without writing
 * anything. GuardaIdioma maps a display name back to a code and saves it. Each method opens its
 * own context with SqlHelper's connection string, so no state is shared between calls.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Respaldo.Datos;
using System.Net.Mail;
using System.Timers;
using System.IO.Compression;
using System.Data.Common;

namespace Respaldo
{
    public static class Lenguaje
    {  
        /// <summary>
        /// Returns the stored culture code, and writes the default back before returning it, so
        /// later reads find a value. Callers such as the Licencia constructor pass the result
        /// straight to CultureInfo.
        /// </summary>
        public static string GetCultureInfo()
        {
            using (var bd = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                var configuracionActual = bd.configuracion.FirstOrDefault();
                if (configuracionActual == null)
                {
                    // Creates the configuration row with a fixed ID of 1; every method reads only
                    // the first row, so any further rows are ignored.
                    configuracionActual = new configuracion();
                    configuracionActual.ConfiguracionID = 1;
                    configuracionActual.Idioma = "ES-MX";
                    bd.configuracion.AddObject(configuracionActual);
                    bd.SaveChanges();
                    return configuracionActual.Idioma;
                }
                else if (configuracionActual.Idioma == null)
                {
                    configuracionActual.Idioma = "ES-MX";
                    bd.SaveChanges();
                    return configuracionActual.Idioma;
                }
                else
                {
                    return configuracionActual.Idioma;
                }

            }
        }

        /// <summary>
        /// Never writes. Codes other than the two known ones fall through the switch and keep the
        /// "Español" default, so "FR-FR" also yields "Español".
        /// </summary>
        public static string GetIdioma()
        {
            using (var bd = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                String Idioma = "Español";
                var configuracionActual = bd.configuracion.FirstOrDefault();
                if (configuracionActual == null) return "Español";
                else if (configuracionActual.Idioma == null) return "Español";
                else
                {
                    switch (configuracionActual.Idioma)
                    {
                        case "ES-MX"  : Idioma = "Español";
                            break;
                        case "EN-US": Idioma = "English";
                            break;
                    }
                    return Idioma;
                }
            }
        }

        /// <summary>
        /// Any name other than "English", including null or "Spanish", is stored as "ES-MX":
        /// TemporalIdioma starts with that value and the switch overrides it only for the two known
        /// names.
        /// </summary>
        public static void GuardaIdioma(String Idioma)
        {
            using (var bd = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                String TemporalIdioma = "ES-MX";
                configuracion Configuracion;


               switch (Idioma)
               {
                   case "Español": TemporalIdioma = "ES-MX";
                       break;
                   case "English": TemporalIdioma = "EN-US";
                       break;
               }

               Configuracion = bd.configuracion.FirstOrDefault();
               if (Configuracion == null)
               {
                   Configuracion = new configuracion();
                   Configuracion.ConfiguracionID = 1;
                   Configuracion.Idioma = TemporalIdioma;
                   bd.configuracion.AddObject(Configuracion);
               }
               else
               {
                   Configuracion.Idioma = TemporalIdioma;
               }

                // One save covers both the insert branch and the update branch.
                bd.SaveChanges();
            }
       
        }

    }
}
