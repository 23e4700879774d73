/*
 * Holds the state of one file as plain read-write properties over private fields, with no
 * validation and no logic between them. Counters and flags start at zero or false except
 * Respaldando, which starts true. Whatever fills in an instance decides every value, so each
 * property reads back what was last assigned.
 */
using System;
using System.IO;
using Respaldo.Datos;
using System.Data.Common;
namespace Respaldo
{
    public class Archivo
    {
        private string ruta;
        private string nombreFichero;
        /// <summary>
        /// Starts true, so a new instance counts as included until something sets it false.
        /// </summary>
        private bool respaldando = true;
        private long tamano;
        private int horaInicio = 0;
        private int horaFin = 0;
        /// <summary>
        /// Exito and Intentos start at false and zero and change only through their setters.
        /// </summary>
        private bool exito = false;
        private int intentos = 0;
        /// <summary>
        /// Stays null until assigned. Setting it does not update Tamano or FechaUltimaModificacion,
        /// so those must be assigned separately to match it.
        /// </summary>
        private FileInfo information = null;
        /// <summary>
        /// Holds DateTime.MinValue, the default for the struct, until a value is set.
        /// </summary>
        private DateTime fechaUltimaModificacion;

        public string Ruta
        {
            get { return ruta; }
            set { ruta = value; }
        }
        public string NombreFichero
        {
            get { return nombreFichero; }
            set { nombreFichero = value; }
        }
        public bool Respaldando
        {
            get { return respaldando; }
            set { respaldando = value; }
        }
        public long Tamano
        {
            get { return tamano; }
            set { tamano = value; }
        }
        public int HoraInicio
        {
            get { return horaInicio; }
            set { horaInicio = value; }
        }
        public int HoraFin
        {
            get { return horaFin; }
            set { horaFin = value; }
        }
        public bool Exito
        {
            get { return exito; }
            set { exito = value; }
        }
        public int Intentos
        {
            get { return intentos; }
            set { intentos = value; }
        }
        public FileInfo Information
        {
            get { return information; }
            set { information = value; }
        }
        public DateTime FechaUltimaModificacion
        {
            get { return fechaUltimaModificacion; }
            set { fechaUltimaModificacion = value; }
        }
    }

}
