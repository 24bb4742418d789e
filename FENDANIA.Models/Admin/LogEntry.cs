/*
 * Log record shapes. LogEntry carries the basic fields, and LogEntryDetailed adds a nested chain
 * from Properties to ExceptionDetail, InnerException and its Errors list. Each nested reference is
 * null unless set, so readers must check every level before going deeper.
 */
using System;
using System.Collections.Generic;

namespace FENDANIA.Models.Admin
{
    public class LogEntry
    {
        public DateTime Timestamp { get; set; }
        public string Level { get; set; }
        public string MessageTemplate { get; set; }
        /// <summary>
        /// The exception as one string; the structured details are a separate member on
        /// LogEntryDetailed.
        /// </summary>
        public string Exception { get; set; }
    }

    public class LogEntryDetailed : LogEntry
    {
        public LogEntryProperties Properties { get; set; }
    }

    public class LogEntryProperties
    {
        public LogEntryExceptionDetail ExceptionDetail { get; set; }
    }

    public class LogEntryExceptionDetail
    {
        public int HResult { get; set; }

        public string Message { get; set; }

        public string Source { get; set; }

        /// <summary>
        /// Holds only one level of inner exception: LogEntryInnerException has no further
        /// InnerException, only its Errors list.
        /// </summary>
        public LogEntryInnerException InnerException { get; set; }
    }

    public class LogEntryInnerException
    {
        public int HResult { get; set; }

        public string Message { get; set; }

        public string Source { get; set; }

        public List<LogEntryError> Errors { get; set; }
    }

    public class LogEntryError
    {
        public string Source { get; set; }

        public int Number { get; set; }

        public int State { get; set; }

        public string Server { get; set; }

        public string Message { get; set; }

        public string Procedure { get; set; }

        public int LineNumber { get; set; }

        public int ErrorCode { get; set; }

        public string Type { get; set; }
    }
}
