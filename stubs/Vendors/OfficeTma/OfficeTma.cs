// Stand-in for the maker's workpaper-upload library (namespace TeamMate.OfficeTma): no server is reached, so no connection string is accepted and no adapter initializes.
using System;

namespace TeamMate.OfficeTma.Models
{
    public enum TMVersionCompatibility
    {
        Unknown = 0,
        Compatible,
        NotCompatible,
    }

    public enum OfficeTmaResponseStatus
    {
        Failure = 0,
        Success,
    }

    public class UploadResults
    {
        public OfficeTmaResponseStatus ResponseStatus { get; set; }
        public object WorkpaperId { get; set; }
        public OfficeTmaResponseErrorType? ErrorType { get; set; }
    }
}

namespace TeamMate.OfficeTma
{
    using TeamMate.OfficeTma.Models;

    public enum OfficeTmaResponseErrorType
    {
        InvalidWp = 0,
        NotCompatible,
        OutOfTMSize,
        InvalidFileExtentions,
    }

    public class TmaAdapter
    {
        public TmaAdapter(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public bool IsInitialized { get; private set; }

        public TMVersionCompatibility VersionCompatibility { get; private set; }

        /// <summary>
        /// No server can be reached here, so no connection string is valid.
        /// </summary>
        public static bool CheckConnectionString(string connectionString)
        {
            return false;
        }

        public void Initialize()
        {
            IsInitialized = false;
            VersionCompatibility = TMVersionCompatibility.NotCompatible;
        }

        public void SendHeartbeat()
        {
        }

        public void SetIsTmAnalysis()
        {
        }

        public UploadResults UploadWorkpaper(string fileName, string title)
        {
            return new UploadResults { ResponseStatus = OfficeTmaResponseStatus.Failure, ErrorType = OfficeTmaResponseErrorType.NotCompatible };
        }
    }
}
