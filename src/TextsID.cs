namespace LARA_Configurator
{
    /// <summary>
    /// Indexes into Form1.Jazyky for FillText.
    /// </summary>
    public static class TextsID
    {
        public const ushort Prihlaseni_OK_TEXT = 28;
        public const ushort Prihlaseni_Fail_TEXT = 29;
        public const ushort ERROR_TEXT = 57;
        public const ushort Connecting_TEXT = 69;
        public const ushort ERR_COMM_TEXT = 75;
        public const ushort Err_Password_TEXT = 78;
        public const ushort Prihlaseni_label_TEXT = 92;
    }

    /// <summary>
    /// Byte 8 of a request that carries credentials.
    /// </summary>
    public enum MsgTypes : byte
    {
        PDT = 0xC0
    }

    /// <summary>
    /// Byte 9 of a request: its code. The accepted reply carries the code plus one.
    /// </summary>
    public enum PDTmsgs : byte
    {
        ETHconfigTest = 18
    }
}
