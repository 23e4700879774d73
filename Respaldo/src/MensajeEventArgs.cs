/*
 * Carries event data as settable properties: two file counts, a file name, a state and a short and
 * a long message. The values are copied into the instance and returned as set, with nothing
 * checked or derived.
 */
using System;
namespace Respaldo
{
    public class MensajeEventArgs: EventArgs
    {
        private int archivosNuevos;
        private int archivosModificados;
        private string nombreFichero;
        /// <summary>
        /// Defaults to EstadoRespaldo.IniciadoProceso, so a receiver reads that state whenever the
        /// sender never assigns Estado.
        /// </summary>
        private EstadoRespaldo estado = EstadoRespaldo.IniciadoProceso;
        /// <summary>
        /// Both message strings stay null unless set.
        /// </summary>
        private string mensaje;
        private string mensajeLargo;
        public int ArchivosNuevos
        {
            get { return archivosNuevos; }
            set { archivosNuevos = value; }
        }
        public int ArchivosModificados
        {
            get { return archivosModificados; }
            set { archivosModificados = value; }
        }
        public string NombreFichero
        {
            get { return nombreFichero; }
            set { nombreFichero = value; }
        }
        public EstadoRespaldo Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        public string Mensaje
        {
            get { return mensaje; }
            set { mensaje = value; }
        }
        public string MensajeLargo
        {
            get { return mensajeLargo; }
            set { mensajeLargo = value; }
        }
    }
}
