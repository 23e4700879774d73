using System;
using Starksoft.Net.Ftp;


namespace Respaldo
{
    /// <summary>
/// Procesa el evento del comienzo de un respaldo
/// </summary>
/// <param name="sender"></param>
/// <param name="args"></param>
    public delegate void ProcesoIniciadoEventHandler(object sender,EventArgs args);
    /// <summary>
    /// Procesa el evento del fin de un respaldo
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void ProcesoTerminadoEventHandler(object sender, EventArgs args);
    /// <summary>
    /// Procesa el evento del cambio de frecuencia
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void CambiaFrecuenciaEventHandler(object sender, EventArgs args);
    /// <summary>
    /// Procesa el evento del cambio de frecuencia de envío de correo
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void CambiaFrecuenciaCorreoEventHandler(object sender, EventArgs args);
    /// <summary>
    /// Procesa el evento cuando se actualiza algún dato de un archivo
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void ActualizandoArchivoEventHandler(object sender, ArchivoEventArgs args);
    /// <summary>
    /// Procesa el evento cuando se realiza un respaldo de un archivo
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void RespaldandoArchivoEventHandler(object sender, RespaldandoArchivoEventArgs args);
    /// <summary>
    /// Procesa el evento de transferencia de un archivo al servidor FTP
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void TransfiereArchivoEventHandler(object sender, TransferProgressEventArgs args);
    /// <summary>
    /// Procesa el evento de cuando se produce un proceso demorado (respuesta del servidor)
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void ProcesoDemoradoEventHandler(object sender, ProcesoDemoradoEventArgs args);
    /// <summary>
    /// Procesa el evento de respuesta del servidor FTP
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void RespuestaServidorFTPEventHandler(object sender, FtpResponseEventArgs args);
    /// <summary>
    /// Procesa el evento del envio de mensaje a la consola
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void MensajeEventHandler(object sender, MensajeEventArgs args);
    /// <summary>
    /// Procesa el evento del envio de mensaje de prueba
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void PruebaEventHandler(object sender, EventArgs args);



}
