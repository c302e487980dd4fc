/*
 * Enumerates three source systems, numbered from 0; NewsFeed items carry one as SourceSystem.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Services.Common;
using System.Xml.Serialization;

namespace FenteVia.LikeableWeb.Contract.Declarations
{
    public enum SourceSystem
    {
        Facebook = 0,
        Instagram = 1,
        Youtube = 2
    }
}
