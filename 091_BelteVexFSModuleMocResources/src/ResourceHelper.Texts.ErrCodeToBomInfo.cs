/*
 * Exposes text resources as static read-only string properties. Each property forwards its
 * matching ResourceIds member to ResourcePackage.GetString and returns whatever that call yields.
 * Nothing is stored in this class, so every read of a property runs the lookup again and gets the
 * current result from ResourcePackage. The members fall into two ordered runs. The first holds
 * error-code texts keyed by a four-digit hexadecimal suffix in ascending order. The second holds
 * cl0 labels sorted by name, ending with six fields for each of three BomInfo items.
 */
namespace BelteVex.FSModule.Moc.Resources
{
    public static partial class ResourceHelper
    {
        #region Properties

        /// <summary>
        /// The property name repeats the ResourceIds member name character for character. If only
        /// one of the two is renamed, the property still compiles as long as both names exist, but
        /// its name no longer matches the key it reads. Always rename both together.
        /// </summary>
        public static string cf0MocErrCode_0xC107 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC107);
        public static string cf0MocErrCode_0xC108 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC108);
        public static string cf0MocErrCode_0xC109 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC109);
        public static string cf0MocErrCode_0xC10A => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC10A);
        public static string cf0MocErrCode_0xC10B => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC10B);
        /// <summary>
        /// The suffix goes from 0xC10B straight to 0xC10D, with no property between them. Any code
        /// that turns a numeric error code into one of these property names must therefore cope
        /// with a code that has no entry here.
        /// </summary>
        public static string cf0MocErrCode_0xC10D => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC10D);
        public static string cf0MocErrCode_0xC10E => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC10E);
        public static string cf0MocErrCode_0xC10F => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC10F);
        /// <summary>
        /// The same kind of jump happens here, from 0xC10F to 0xC111. Entries follow hexadecimal
        /// order, so a new code belongs where its value falls, not at the end of the list.
        /// </summary>
        public static string cf0MocErrCode_0xC111 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC111);
        public static string cf0MocErrCode_0xC112 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC112);
        public static string cf0MocErrCode_0xC113 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC113);
        public static string cf0MocErrCode_0xC114 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC114);
        public static string cf0MocErrCode_0xC115 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC115);
        public static string cf0MocErrCode_0xC116 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC116);
        public static string cf0MocErrCode_0xC117 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC117);
        public static string cf0MocErrCode_0xC118 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC118);
        public static string cf0MocErrCode_0xC119 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC119);
        public static string cf0MocErrCode_0xC11A => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC11A);
        public static string cf0MocErrCode_0xC11B => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC11B);
        public static string cf0MocErrCode_0xC11C => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC11C);
        public static string cf0MocErrCode_0xC11D => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC11D);
        public static string cf0MocErrCode_0xC11E => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC11E);
        public static string cf0MocErrCode_0xC11F => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC11F);
        /// <summary>
        /// The second hex digit changes here from 1 to 2, and the last two digits start again at
        /// 01. Inside each block the suffixes stay ascending, so the whole run reads as one sorted
        /// sequence of codes.
        /// </summary>
        public static string cf0MocErrCode_0xC201 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC201);
        public static string cf0MocErrCode_0xC203 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC203);
        public static string cf0MocErrCode_0xC204 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC204);
        public static string cf0MocErrCode_0xC205 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC205);
        public static string cf0MocErrCode_0xC206 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC206);
        public static string cf0MocErrCode_0xC207 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC207);
        public static string cf0MocErrCode_0xC208 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC208);
        public static string cf0MocErrCode_0xC209 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC209);
        public static string cf0MocErrCode_0xC20A => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC20A);
        /// <summary>
        /// This block runs without a break from 0xC301 to 0xC304. The 0xC401 block after it has the
        /// same shape and also ends at 04.
        /// </summary>
        public static string cf0MocErrCode_0xC301 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC301);
        public static string cf0MocErrCode_0xC302 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC302);
        public static string cf0MocErrCode_0xC303 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC303);
        public static string cf0MocErrCode_0xC304 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC304);
        public static string cf0MocErrCode_0xC401 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC401);
        public static string cf0MocErrCode_0xC402 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC402);
        public static string cf0MocErrCode_0xC403 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC403);
        public static string cf0MocErrCode_0xC404 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC404);
        /// <summary>
        /// The C5 block runs without a gap from 0xC501 through 0xC529, which is 0x29, or 41,
        /// consecutive properties. For example, 0xC510 follows 0xC50F because 0x10 is one more than
        /// 0x0F. A decimal-looking order would instead put 0xC510 right after 0xC509.
        /// </summary>
        public static string cf0MocErrCode_0xC501 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC501);
        public static string cf0MocErrCode_0xC502 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC502);
        public static string cf0MocErrCode_0xC503 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC503);
        public static string cf0MocErrCode_0xC504 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC504);
        public static string cf0MocErrCode_0xC505 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC505);
        public static string cf0MocErrCode_0xC506 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC506);
        public static string cf0MocErrCode_0xC507 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC507);
        public static string cf0MocErrCode_0xC508 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC508);
        public static string cf0MocErrCode_0xC509 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC509);
        public static string cf0MocErrCode_0xC50A => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC50A);
        public static string cf0MocErrCode_0xC50B => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC50B);
        public static string cf0MocErrCode_0xC50C => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC50C);
        public static string cf0MocErrCode_0xC50D => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC50D);
        public static string cf0MocErrCode_0xC50E => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC50E);
        public static string cf0MocErrCode_0xC50F => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC50F);
        public static string cf0MocErrCode_0xC510 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC510);
        public static string cf0MocErrCode_0xC511 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC511);
        public static string cf0MocErrCode_0xC512 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC512);
        public static string cf0MocErrCode_0xC513 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC513);
        public static string cf0MocErrCode_0xC514 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC514);
        public static string cf0MocErrCode_0xC515 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC515);
        public static string cf0MocErrCode_0xC516 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC516);
        public static string cf0MocErrCode_0xC517 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC517);
        public static string cf0MocErrCode_0xC518 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC518);
        public static string cf0MocErrCode_0xC519 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC519);
        public static string cf0MocErrCode_0xC51A => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC51A);
        public static string cf0MocErrCode_0xC51B => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC51B);
        public static string cf0MocErrCode_0xC51C => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC51C);
        public static string cf0MocErrCode_0xC51D => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC51D);
        public static string cf0MocErrCode_0xC51E => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC51E);
        public static string cf0MocErrCode_0xC51F => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC51F);
        public static string cf0MocErrCode_0xC520 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC520);
        public static string cf0MocErrCode_0xC521 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC521);
        public static string cf0MocErrCode_0xC522 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC522);
        public static string cf0MocErrCode_0xC523 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC523);
        public static string cf0MocErrCode_0xC524 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC524);
        public static string cf0MocErrCode_0xC525 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC525);
        public static string cf0MocErrCode_0xC526 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC526);
        public static string cf0MocErrCode_0xC527 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC527);
        public static string cf0MocErrCode_0xC528 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC528);
        public static string cf0MocErrCode_0xC529 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC529);
        /// <summary>
        /// This short block holds only 0xC601 to 0xC603. The next suffix jumps to the C9 block.
        /// </summary>
        public static string cf0MocErrCode_0xC601 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC601);
        public static string cf0MocErrCode_0xC602 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC602);
        public static string cf0MocErrCode_0xC603 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC603);
        /// <summary>
        /// Inside the C9 block the suffixes are sparse: 0xC901 is followed directly by 0xC909. Do
        /// not assume that two codes close in value both have a property.
        /// </summary>
        public static string cf0MocErrCode_0xC901 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC901);
        public static string cf0MocErrCode_0xC909 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC909);
        public static string cf0MocErrCode_0xC90A => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC90A);
        public static string cf0MocErrCode_0xC90B => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC90B);
        public static string cf0MocErrCode_0xC90C => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC90C);
        public static string cf0MocErrCode_0xC912 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC912);
        public static string cf0MocErrCode_0xC913 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC913);
        public static string cf0MocErrCode_0xC914 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC914);
        /// <summary>
        /// 0xC914 is followed by 0xC916, and later 0xC91C by 0xC91F. Both are further jumps inside
        /// this block.
        /// </summary>
        public static string cf0MocErrCode_0xC916 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC916);
        public static string cf0MocErrCode_0xC917 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC917);
        public static string cf0MocErrCode_0xC918 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC918);
        public static string cf0MocErrCode_0xC919 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC919);
        public static string cf0MocErrCode_0xC91A => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC91A);
        public static string cf0MocErrCode_0xC91B => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC91B);
        public static string cf0MocErrCode_0xC91C => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC91C);
        public static string cf0MocErrCode_0xC91F => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC91F);
        public static string cf0MocErrCode_0xC920 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC920);
        public static string cf0MocErrCode_0xC921 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC921);
        public static string cf0MocErrCode_0xC922 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xC922);
        /// <summary>
        /// From here the third hex digit is the letter A. Letters in every suffix are uppercase and
        /// every suffix has four digits, so sorting the names as text gives the same order as
        /// sorting the codes as numbers.
        /// </summary>
        public static string cf0MocErrCode_0xCA01 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA01);
        public static string cf0MocErrCode_0xCA02 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA02);
        /// <summary>
        /// After 0xCA02 the suffix moves to 0xCA0E. The CA block then continues in uneven steps up
        /// to 0xCA7A, with only short runs of consecutive values.
        /// </summary>
        public static string cf0MocErrCode_0xCA0E => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA0E);
        public static string cf0MocErrCode_0xCA0F => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA0F);
        public static string cf0MocErrCode_0xCA10 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA10);
        public static string cf0MocErrCode_0xCA2B => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA2B);
        public static string cf0MocErrCode_0xCA2E => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA2E);
        public static string cf0MocErrCode_0xCA2F => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA2F);
        public static string cf0MocErrCode_0xCA30 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA30);
        public static string cf0MocErrCode_0xCA31 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA31);
        public static string cf0MocErrCode_0xCA39 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA39);
        public static string cf0MocErrCode_0xCA3A => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA3A);
        public static string cf0MocErrCode_0xCA50 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA50);
        public static string cf0MocErrCode_0xCA52 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA52);
        public static string cf0MocErrCode_0xCA53 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA53);
        public static string cf0MocErrCode_0xCA54 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA54);
        public static string cf0MocErrCode_0xCA55 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA55);
        /// <summary>
        /// 0xCA7A is the highest suffix in the CA block and the last entry before 0xCC01.
        /// </summary>
        public static string cf0MocErrCode_0xCA7A => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCA7A);
        /// <summary>
        /// 0xCC01 is the only entry in its block. It sits between the CA and CD blocks to keep the
        /// ascending order.
        /// </summary>
        public static string cf0MocErrCode_0xCC01 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCC01);
        /// <summary>
        /// The CD block starts with eight consecutive suffixes, 0xCD01 to 0xCD08, before it jumps.
        /// </summary>
        public static string cf0MocErrCode_0xCD01 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD01);
        public static string cf0MocErrCode_0xCD02 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD02);
        public static string cf0MocErrCode_0xCD03 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD03);
        public static string cf0MocErrCode_0xCD04 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD04);
        public static string cf0MocErrCode_0xCD05 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD05);
        public static string cf0MocErrCode_0xCD06 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD06);
        public static string cf0MocErrCode_0xCD07 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD07);
        public static string cf0MocErrCode_0xCD08 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD08);
        /// <summary>
        /// After 0xCD08 the CD block moves on to 0xCD64 to 0xCD66. These three are still in
        /// ascending order within the block.
        /// </summary>
        public static string cf0MocErrCode_0xCD64 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD64);
        public static string cf0MocErrCode_0xCD65 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD65);
        public static string cf0MocErrCode_0xCD66 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCD66);
        /// <summary>
        /// 0xCE01 and 0xCF05 below are each the only entry in their block, so every leading hex
        /// pair from CA to CF except CB has at least one property.
        /// </summary>
        public static string cf0MocErrCode_0xCE01 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCE01);
        public static string cf0MocErrCode_0xCF05 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xCF05);
        /// <summary>
        /// Here the first two hex digits become D0, the only suffix group in this file that does
        /// not start with C. It still follows directly from the C entries in numeric order.
        /// </summary>
        public static string cf0MocErrCode_0xD001 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xD001);
        public static string cf0MocErrCode_0xD002 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xD002);
        public static string cf0MocErrCode_0xD003 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xD003);
        /// <summary>
        /// 0xD005 ends the error-code run. The suffix goes from 0xD003 to 0xD005, and the cl0
        /// labels follow.
        /// </summary>
        public static string cf0MocErrCode_0xD005 => ResourcePackage.GetString(ResourceIds.cf0MocErrCode_0xD005);
        /// <summary>
        /// The cl0 run is ordered by the rest of the name, not by suffix value. cl0AgvMode comes
        /// before cl0And because after the shared letter A the next letter g comes before n.
        /// </summary>
        public static string cl0AgvMode => ResourcePackage.GetString(ResourceIds.cl0AgvMode);
        public static string cl0And => ResourcePackage.GetString(ResourceIds.cl0And);
        public static string cl0AppGeneratorPage => ResourcePackage.GetString(ResourceIds.cl0AppGeneratorPage);
        public static string cl0AppGenItem => ResourcePackage.GetString(ResourceIds.cl0AppGenItem);
        /// <summary>
        /// cl0Application comes before cl0ApplicationMode because when one name is a prefix of
        /// another, the shorter name sorts first.
        /// </summary>
        public static string cl0Application => ResourcePackage.GetString(ResourceIds.cl0Application);
        public static string cl0ApplicationMode => ResourcePackage.GetString(ResourceIds.cl0ApplicationMode);
        /// <summary>
        /// cl0BestGap and cl0BestPeriod share the Best prefix and are ordered by the following
        /// letter, G before P.
        /// </summary>
        public static string cl0BestGap => ResourcePackage.GetString(ResourceIds.cl0BestGap);
        public static string cl0BestPeriod => ResourcePackage.GetString(ResourceIds.cl0BestPeriod);
        /// <summary>
        /// cl0Black comes before cl0Blue because a comes before u at the third letter. Keeping this
        /// order means a new label is inserted by name rather than added at the end of the list.
        /// </summary>
        public static string cl0Black => ResourcePackage.GetString(ResourceIds.cl0Black);
        public static string cl0Blue => ResourcePackage.GetString(ResourceIds.cl0Blue);
        /// <summary>
        /// Each BomInfo item in this file has the same six fields, in the same order: Description,
        /// ExtendedName, InternalItemNumber, Manufacturer, PartNumber and Title. Keeping that
        /// pattern means an added item needs all six properties and six matching ResourceIds keys.
        /// </summary>
        public static string cl0BomInfo_DualEncoderConnectorBox_Description => ResourcePackage.GetString(ResourceIds.cl0BomInfo_DualEncoderConnectorBox_Description);
        public static string cl0BomInfo_DualEncoderConnectorBox_ExtendedName => ResourcePackage.GetString(ResourceIds.cl0BomInfo_DualEncoderConnectorBox_ExtendedName);
        /// <summary>
        /// InternalItemNumber and PartNumber come back as strings like every other property here.
        /// Any parsing into numbers, and any handling of separators or leading characters, is up to
        /// the caller.
        /// </summary>
        public static string cl0BomInfo_DualEncoderConnectorBox_InternalItemNumber => ResourcePackage.GetString(ResourceIds.cl0BomInfo_DualEncoderConnectorBox_InternalItemNumber);
        /// <summary>
        /// The Manufacturer text comes from the same ResourcePackage lookup as the labels above. It
        /// is not held in a separate table, so changing it means changing the resource entry behind
        /// this key.
        /// </summary>
        public static string cl0BomInfo_DualEncoderConnectorBox_Manufacturer => ResourcePackage.GetString(ResourceIds.cl0BomInfo_DualEncoderConnectorBox_Manufacturer);
        public static string cl0BomInfo_DualEncoderConnectorBox_PartNumber => ResourcePackage.GetString(ResourceIds.cl0BomInfo_DualEncoderConnectorBox_PartNumber);
        /// <summary>
        /// Title closes the DualEncoderConnectorBox group. It is last among the six fields because
        /// T sorts after P, which matches the field order used for the other two items.
        /// </summary>
        public static string cl0BomInfo_DualEncoderConnectorBox_Title => ResourcePackage.GetString(ResourceIds.cl0BomInfo_DualEncoderConnectorBox_Title);
        /// <summary>
        /// ExtenderCable_10m comes before ExtenderCable_2m because the names are compared as text,
        /// and the character 1 precedes 2. The lengths the numbers describe play no part in the
        /// order.
        /// </summary>
        public static string cl0BomInfo_ExtenderCable_10m_Description => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_10m_Description);
        public static string cl0BomInfo_ExtenderCable_10m_ExtendedName => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_10m_ExtendedName);
        /// <summary>
        /// This key differs from the 2m item's InternalItemNumber key only in the 10m segment.
        /// Swapping the two segments would still compile, but it would show one cable's item number
        /// for the other cable.
        /// </summary>
        public static string cl0BomInfo_ExtenderCable_10m_InternalItemNumber => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_10m_InternalItemNumber);
        public static string cl0BomInfo_ExtenderCable_10m_Manufacturer => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_10m_Manufacturer);
        public static string cl0BomInfo_ExtenderCable_10m_PartNumber => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_10m_PartNumber);
        public static string cl0BomInfo_ExtenderCable_10m_Title => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_10m_Title);
        /// <summary>
        /// The ExtenderCable_2m group repeats the same six fields in the same order as the 10m
        /// group. A lookup for either cable can use the same field name with only the length
        /// segment changed.
        /// </summary>
        public static string cl0BomInfo_ExtenderCable_2m_Description => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_2m_Description);
        public static string cl0BomInfo_ExtenderCable_2m_ExtendedName => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_2m_ExtendedName);
        public static string cl0BomInfo_ExtenderCable_2m_InternalItemNumber => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_2m_InternalItemNumber);
        public static string cl0BomInfo_ExtenderCable_2m_Manufacturer => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_2m_Manufacturer);
        /// <summary>
        /// PartNumber for the 2m cable has its own ResourceIds key. The shared field name does not
        /// mean the two cables share a part-number value.
        /// </summary>
        public static string cl0BomInfo_ExtenderCable_2m_PartNumber => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_2m_PartNumber);
        /// <summary>
        /// This Title is the last property of the region.
        /// </summary>
        public static string cl0BomInfo_ExtenderCable_2m_Title => ResourcePackage.GetString(ResourceIds.cl0BomInfo_ExtenderCable_2m_Title);

        #endregion
    }
}
