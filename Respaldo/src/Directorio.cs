using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Respaldo.Datos;

namespace Respaldo
{
    /// <summary>
    /// Directorios vigilados para respaldar (tabla directorio) y las copias de trabajo que el
    /// respaldo deja en la carpeta Copia de la aplicación.
    /// </summary>
    public static class Directorio
    {
        /// <summary>
        /// ¿Existe el directorio en el disco?
        /// </summary>
        public static bool ExisteDirectorio(string ruta)
        {
            return Directory.Exists(ruta);
        }

        /// <summary>
        /// ¿Está ya registrado el directorio en la BD?
        /// </summary>
        public static bool ExisteRegistro(string ruta)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                return respaldoEntities.directorio.Any(c => c.Ruta == ruta);
            }
        }

        /// <summary>
        /// Registra el directorio en la BD con el siguiente ID libre
        /// </summary>
        public static void AdicionaDirectorio(string ruta)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                directorio directorio = directorio.Createdirectorio(respaldoEntities.directorio.NextId(c => c.DirectorioID));
                directorio.Ruta = ruta;
                respaldoEntities.directorio.AddObject(directorio);
                respaldoEntities.SaveChanges();
            }
        }

        /// <summary>
        /// Elimina de la BD el directorio según el ID ingresado
        /// </summary>
        public static void EliminaDirectorio(int id)
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                directorio directorio = respaldoEntities.directorio.Where(c => c.DirectorioID == id).SingleOrDefault<directorio>();
                respaldoEntities.directorio.DeleteObject(directorio);
                respaldoEntities.SaveChanges();
            }
        }

        /// <summary>
        /// Retorna todos los directorios registrados
        /// </summary>
        public static List<directorio> GetDirectorios()
        {
            using (RespaldoEntities respaldoEntities = new RespaldoEntities(SqlHelper.GetCadenaConexion()))
            {
                return respaldoEntities.directorio.ToList<directorio>();
            }
        }

        /// <summary>
        /// Copia el fichero a la carpeta Copia de la aplicación, de donde se envía al FTP.
        /// La instantánea de volumen lo copia aunque otro proceso lo tenga abierto; donde no se
        /// puede hacer la instantánea se copia directamente.
        /// </summary>
        public static void CopiaFicheroBloqueado(string ruta, string nombre)
        {
            string origen = ruta + "\\" + nombre;
            string destino = Global.GetRutaAplicacion() + "Copia\\" + nombre;
            try
            {
                VssHelper.CopyFile(origen, destino);
            }
            catch (Exception)
            {
                File.Copy(origen, destino, true);
            }
        }

        /// <summary>
        /// Elimina el fichero del disco
        /// </summary>
        public static void EliminaFichero(string rutaCompleta)
        {
            File.Delete(rutaCompleta);
        }
    }
}
