/*
 * Stand-in for WmCpyDta.dll, the Windows library that sends a tag and a data string to another
 * window as a WM_COPYDATA message. Only the entry point the code calls is here:
 * WmCpyDta_SendMessage_sTagData (PelmeLin/NuovoMateriale.cs, to the webcam capture window).
 * There is no other window to talk to (see winapi.c), so nothing is delivered and the call
 * returns 0. Mono sends WmCpyDta.dll here through the <dllmap> entry of ClientManager.exe.config.
 */
int WmCpyDta_SendMessage_sTagData(int hReceiver, int hSender, const char *tag, const char *data)
{
    (void)hReceiver; (void)hSender; (void)tag; (void)data;
    return 0;
}
