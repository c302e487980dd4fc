using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;

namespace FenteVia.LikeableWeb.Contract.Declarations
{
    /// <summary>
    /// Type of the Notification.
    /// </summary>
    public enum NotificationType
    {
        /// <summary>
        /// No notifications
        /// </summary>
        NotificationDisabled = 0,
        /// <summary>
        /// All notificytions
        /// </summary>
        NotificationEnabled = 1,
        /// <summary>
        /// Notifications about approved events.
        /// </summary>
        ApprovedEnabled = 2,

    }
}
