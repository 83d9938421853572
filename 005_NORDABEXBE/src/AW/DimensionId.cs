/*
 * Serializable enum of the dimension identifiers, from Dxcc and the zones through band, mode, grid
 * and satellite fields to the reference and association dimensions. Base members take values from
 * declaration order starting at zero, so inserting one shifts every later value. The aliases at
 * the end carry no EnumMember attribute.
 */
namespace NORDABEX.BE.AW
{
    using System;
    using System.Runtime.Serialization;

    using NORDABEX.Common;

    [Serializable]
    public enum DimensionId
    {
        [EnumMember]
        Dxcc,

        [EnumMember]
        CqZone,

        [EnumMember]
        ItuZone,

        [EnumMember]
        Continent,

        [EnumMember]
        Band,

        [EnumMember]
        ModeName,

        [EnumMember]
        Cnty,

        [EnumMember]
        State,

        [EnumMember]
        Gridsquare,

        [EnumMember]
        Pfx,

        [EnumMember]
        SatMode,

        [EnumMember]
        SatName,

        [EnumMember]
        ReferenceCode,

        [EnumMember]
        ReferenceGroup,

        [EnumMember]
        ReferenceSubGroup,

        [EnumMember]
        MyReferenceCode,

        [EnumMember]
        RefOnRefPair,

        [EnumMember]
        AssociationCode,

        [EnumMember]
        AssociationMembership,

        // Names that callers use, each valued as the member of the same meaning.
        Mode = ModeName,
        /// <summary>
        /// An alias shares its target's value, so a switch cannot list both as separate cases.
        /// </summary>
        ReferenceCombo = RefOnRefPair,
        AssociationAny = AssociationMembership,
        AssociationValue = AssociationCode,
    }
}
