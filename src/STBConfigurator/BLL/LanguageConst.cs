namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// Messages and commands of the Q program page; a "{0}" takes the segment or line number.
    /// </summary>
    public static class LanguageConst
    {
        /// <summary>Title of the Q program messages.</summary>
        public const string QCONFIGURATOR_SYSTEM_MESSAGEBOX_TITLE_QUESTION = "Q Program";
        /// <summary>A segment has an error: {0} segment, {1} line, {2} more text.</summary>
        public const string QCONFIGURATOR_SYSTEM_MESSAGEBOX_UPLOAD_SEGMENT_ERROR = "Segment {0}, line {1} has an error. {2}";
        /// <summary>Asks whether to go on after an error.</summary>
        public const string QCONFIGURATOR_SYSTEM_MESSAGEBOX_QUESTION_CONTINUE = "\r\nContinue anyway?";
        /// <summary>The drive did not answer line {0}.</summary>
        public const string QCONFIGURATOR_SYSTEM_MESSAGEBOX_UPLOAD_SEGMENT_CMDLINERROR = "Line {0}: the drive does not answer.";
        /// <summary>The drive executed line {0} instead of storing it.</summary>
        public const string QCONFIGURATOR_SYSTEM_MESSAGEBOX_UPLOAD_SEGMENT_CMDLINERROR2 = "Line {0}: the drive did not store the line.";
        /// <summary>The drive refused line {0}.</summary>
        public const string QCONFIGURATOR_SYSTEM_MESSAGEBOX_UPLOAD_SEGMENT_CMDLINERROR3 = "Line {0}: the drive refused the line.";
        /// <summary>Disables the drive before a segment is sent.</summary>
        public const string SCLCOMMAND_DRIVE_DISABLE = "DRIVE DISABLE";
        /// <summary>Executes segment {0}.</summary>
        public const string SCLCOMMAND_QUEUE_EXECUTE_WITH_SEGMENT_NUM = "QUEUE EXECUTE {0}";
        /// <summary>Clears segment {0} in the drive's memory.</summary>
        public const string SCLCOMMAND_QPROGRAM_RESTORE_SEGMENT = "QUEUE RESTORE {0}";
        /// <summary>End of the answer of a drive that is executing a segment.</summary>
        public const string SCLCOMMAND_QUEUE_EXECUTE_WITH_SEGMENT_LIST = "QUEUE EXECUTE";
    }
}
