/*
 * Defines CfbType values and a read-only description of a safety system by ProductCode, LicNum,
 * Version and Name.
 */
using System;

namespace FSInterfaces.PrivateInterfaces.SafetySystems
{
   /// <summary>
   /// None is 0, so a default-initialized CfbType reads as None.
   /// </summary>
   public enum CfbType { None = 0, LegacyCfb = 1, StandardCfb = 2, HiddenSfb = 3, UserAccessibleSfb = 4 }

   public interface ISafetySystemInfo
   {
      UInt32 ProductCode { get; }
      Int32 LicNum { get; }
      Version Version { get; }
      string Name { get; }
   }
}
