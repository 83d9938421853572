namespace NORDABEX.CWTRAINER
{
    /// <summary>
    /// Texts and character sets of the CW trainer form (FormCWTrainer).
    /// </summary>
    internal static class constants
    {
        public const string Space = " ";
        public static readonly string[] SidetoneFrequencySuffix = { " Hz" };

        public const string txtSending = "Sending", txtReady = "Ready";
        public const string txtFadingUp = "Fading up", txtFadingDown = "Fading down", txtFadingNone = "No fading";

        public const string TrainerCharSetDigits = "0123456789";
        public const string TrainerCharSetLetters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public const string TrainerCharSetPunctuation = ".,?'!/()&:;=+-_\"$@";

        public const string TrainerProsignWH = "WH", TrainerProsignAA = Const.Prosign1, TrainerProsignSK = Const.Prosign9,
            TrainerProsignQRL = "QRL", TrainerProsignQRN = "QRN", TrainerProsignQRM = "QRM", TrainerProsignKN = Const.Prosign7,
            TrainerProsignCQ = "CQ", TrainerProsignDE = "DE", TrainerProsignBK = Const.Prosign12, TrainerProsignSN = Const.Prosign10,
            TrainerProsignR = "R", TrainerProsignK = "K", TrainerProsignBT = Const.Prosign4, TrainerProsignAR = Const.Prosign2;

        public const string TrainerMsgSelectCharacters = "Select the characters to train first.";
        public const string TrainerTitleNoWords = "No words";
    }
}
