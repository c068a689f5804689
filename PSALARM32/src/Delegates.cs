namespace PSALARM32
{
    /// <summary>
    /// Receives one alarm handed on by PSALARMWrapper.OnAlarm.
    /// </summary>
    public delegate void DELEGATE_ALARM(string timeDate, string ipaddr, int channel, int alarmType, string messageID, string messageText, string information);

    /// <summary>
    /// Receives one error handed on by PSALARMWrapper.OnError.
    /// </summary>
    public delegate void DELEGATE_ERROR(int errorCode, string description);
}
