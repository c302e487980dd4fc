using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;

namespace FenteVia.LikeableWeb.Contract.Declarations
{
    /// <summary>
    /// Type of the status of the event. 
    /// </summary>
    public enum StatusType
    {
        /// <summary>
        /// Approved by system.
        /// </summary>
        ApprovedBySystem = 0,
        /// <summary>
        /// Approved by user of the corporate profile.
        /// </summary>
        ApprovedByUser = 1,
        /// <summary>
        /// No approved.
        /// </summary>
        NotApproved = 10,
        /// <summary>
        /// Delete by user of the corporate profile.
        /// </summary>
        DeletedByUser = 20,
        /// <summary>
        /// Deleted by the system - because was null or disable saved in the database.
        /// </summary>
        DeletedBysystem = 21
    }
}
