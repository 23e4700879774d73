/*
 * Stores the interface language as a culture code in the Idioma column of the first configuracion
 * row, and converts between that code and the display names shown to the user. Only two pairs are
 * known, ES-MX/Español and EN-US/English, and any other value maps to the Spanish side in both
 * directions. GetCultureInfo is the one reader that writes: it creates the row, or fills a null
 * column, with ES-MX. Each method uses its own RespaldoEntities context.
 */
using System.Linq;
using Respaldo.Datos;
using System.Data.Entity.Core.Objects;

namespace Respaldo
{
    public static class Idioma
    {
        /// <summary>
        /// Optiene el string CultureInfo ej. es-es, de la base de datos
        /// </summary>
        /// <returns>string</returns>
        public static string GetCultureInfo()
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                configuracion configuracion = db.configuracion.FirstOrDefault();
                // si viene en null quiere decir que aun no hay configuraciones nuevas
                if (configuracion == null)
                {
                    // A row created here carries only the key and the language. The notification
                    // and FTP columns stay null, which AvisoCliente and GetConexionFTP read as
                    // false or as their default codes.
                    configuracion = new configuracion();
                    configuracion.ConfiguracionID = 1;
                    configuracion.Idioma = "ES-MX";
                    db.configuracion.AddObject(configuracion);
                    db.SaveChanges();
                    return configuracion.Idioma;
                }
                // si sigue en null quiere decir que es configuracion vacia
                if (configuracion.Idioma == null)
                {
                    // The row exists but its column is null, so ES-MX is stored and later calls
                    // take the plain read below.
                    configuracion.Idioma = "ES-MX";
                    db.SaveChanges();
                    return configuracion.Idioma;
                }
                return configuracion.Idioma;
            }
        }

        /// <summary>
        /// Returns a display name, not a code. Stored "EN-US" gives "English". A missing row, null,
        /// "ES-MX" or any other text, including lower-case "en-us", gives "Español", because the
        /// switch compares exactly.
        /// </summary>
        public static string GetIdioma() 
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                string idioma = "Español";
                configuracion configuracion = db.configuracion.FirstOrDefault();
                if (configuracion == null)
                    return "Español";
                if (configuracion.Idioma == null)
                    return "Español";
                switch (configuracion.Idioma)
                {
                    case "ES-MX":
                        idioma = "Español";
                        break;
                    case "EN-US":
                        idioma = "English";
                        break;
                }
                 return idioma;
            }
        }

        /// <summary>
        /// Inverse of GetIdioma: "English" stores "EN-US", and "Español" or any other name stores
        /// "ES-MX". When the table is empty it creates the row with key 1.
        /// </summary>
        public static void GuardaIdioma(string Idioma)
        {
            using (var db = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                string idioma = "ES-MX";
                switch (Idioma)
                { 
                    case "Español":
                        idioma = "ES-MX";
                        break;
                    case "English":
                        idioma = "EN-US";
                        break;
                }
                configuracion configuracion = db.configuracion.FirstOrDefault();
                if (configuracion == null)
                {
                    configuracion = new configuracion();
                    configuracion.ConfiguracionID = 1;
                    configuracion.Idioma = idioma;
                    db.configuracion.AddObject(configuracion);
                }
                else 
                {
                    configuracion.Idioma = idioma;
                }
                db.SaveChanges();
            }
        }
    }
}
