using System;

namespace oanet.sql
{
   /// <summary>
   /// A native type description, as Module.CreateXoTypeObj reads it: the type code and five
   /// further values, kept as given.
   /// </summary>
   public class xo_type
   {
      private int Type;
      private int Length;
      private int Precision;
      private int Scale;
      private int Radix;
      private int Nullable;

      public xo_type (int iType, int iLength, int iPrecision, int iScale, int iRadix, int iNullable)
      {
         Type=iType;
         Length=iLength;
         Precision=iPrecision;
         Scale=iScale;
         Radix=iRadix;
         Nullable=iNullable;
      }
   }
}
