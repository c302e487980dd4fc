/*
 * Bit flags for attached media; Photo and Video together give 6.
 */
using System;

namespace FenteVia.LikeableWeb.Contract.Declarations
{
    [Flags]
    public enum AttachedMediaType
    {
        None = 0,
        Photo = 2,
        Video = 4,
    }
    
}
