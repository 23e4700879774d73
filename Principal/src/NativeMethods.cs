namespace Principal
{
    /// <summary>
    /// Mensajes de ventana propios del programa.
    /// </summary>
    internal static class NativeMethods
    {
        // WM_APP + 1: mensaje "muestrate", que WndProc atiende trayendo la ventana al frente.
        public const int WM_SHOWME = 0x8000 + 1;
    }
}
