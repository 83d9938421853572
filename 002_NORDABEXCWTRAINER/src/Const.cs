namespace NORDABEX.CWTRAINER
{
    /// <summary>
    /// Morse table and engine texts used by SoundGenerator: '.' is a dit, '-' a dah.
    /// Prosigns are keyed as one code with no character gap inside it.
    /// </summary>
    internal static class Const
    {
        public const string MorseA = ".-", MorseB = "-...", MorseC = "-.-.", MorseD = "-..", MorseE = ".",
            MorseF = "..-.", MorseG = "--.", MorseH = "....", MorseI = "..", MorseJ = ".---", MorseK = "-.-",
            MorseL = ".-..", MorseM = "--", MorseN = "-.", MorseO = "---", MorseP = ".--.", MorseQ = "--.-",
            MorseR = ".-.", MorseS = "...", MorseT = "-", MorseU = "..-", MorseV = "...-", MorseW = ".--",
            MorseX = "-..-", MorseY = "-.--", MorseZ = "--..";
        public const string Morse1 = ".----", Morse2 = "..---", Morse3 = "...--", Morse4 = "....-", Morse5 = ".....",
            Morse6 = "-....", Morse7 = "--...", Morse8 = "---..", Morse9 = "----.", Morse0 = "-----";
        public const string MorsePeriod = ".-.-.-", MorseComma = "--..--", MorseQuestionMark = "..--..",
            MorseApostrophe = ".----.", MorseExclamationMark = "-.-.--", MorseSlash = "-..-.",
            MorseOpenParenthesis = "-.--.", MorseCloseParenthesis = "-.--.-", MorseAmpersand = ".-...",
            MorseColon = "---...", MorseSemicolon = "-.-.-.", MorseEquals = "-...-", MorsePlus = ".-.-.",
            MorseHyphen = "-....-", MorseUnderscore = "..--.-", MorseQuotationMark = ".-..-.",
            MorseDollar = "...-..-", MorseAt = ".--.-.";
        public const string WordSpace = " ";

        // Prosign texts as the character selector and the prosign menu hold them.
        public const string Prosign1 = "AA", Prosign2 = "AR", Prosign3 = "AS", Prosign4 = "BT", Prosign5 = "CT",
            Prosign6 = "HH", Prosign7 = "KN", Prosign8 = "NJ", Prosign9 = "SK", Prosign10 = "SN", Prosign11 = "SOS",
            Prosign12 = "BK", Prosign13 = "CL";
        public const string ProsignCode1 = ".-.-", ProsignCode2 = "-.-.-", ProsignCode3 = "........",
            ProsignCode4 = "-..---", ProsignCode5 = "...-.-", ProsignCode6 = "...-.", ProsignCode7 = "...---...",
            ProsignCode8 = "-...-.-", ProsignCode9 = "-.-..-..";

        public const string CWEngineStartedMessage = "CW engine started";
        public const string CWEngineStoppedMessage = "CW engine stopped";
    }
}
