using System.CodeDom.Compiler;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace NessyFETypes.UIBasicTypes
{
    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiBoolType : FEBoolType
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiBoolType( ) => TypeIdValue = new FETypeId( 31003 );
        public GlbUiBoolType( )
        {
            Name = "UiBool";
            Description = "UI Parameter for Bool";
            TypeId = TypeIdValue;
            DefaultValue = false;
            Value = false;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiCharType : FENumericType<byte>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiCharType( ) => TypeIdValue = new FETypeId( 31004 );
        public GlbUiCharType( ) : base( 0x41, 0x41, 0x00, 0xFF, 8 )
        {
            Name = "UiChar";
            Description = "UI Parameter for CHAR";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiWCharType : FECharType
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiWCharType( ) => TypeIdValue = new FETypeId( 31005 );
        public GlbUiWCharType( ) : base( '\u1234', '\u1234', '\0', '\uffff' )
        {
            Name = "UiWChar";
            Description = "UI Parameter for WCHAR";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiByteType : FENumericType<byte>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiByteType( ) => TypeIdValue = new FETypeId( 31006 );
        public GlbUiByteType( ) : base( 0xFF, 0xFF, 0x00, 0xFF, 8 )
        {
            Name = "UiByte";
            Description = "UI Parameter for BYTE";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiInt8Type : FENumericType<sbyte>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiInt8Type( ) => TypeIdValue = new FETypeId( 31007 );
        public GlbUiInt8Type( ) : base( 0, 0, -128, 127, 8 )
        {
            Name = "UiInt8";
            Description = "UI Parameter for INT8";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiUint8Type : FENumericType<byte>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiUint8Type( ) => TypeIdValue = new FETypeId( 31008 );
        public GlbUiUint8Type( ) : base( 0x00, 0x00, 0x00, 0xFF, 8 )
        {
            Name = "UiUint8";
            Description = "UI Parameter for UINT8";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiInt16Type : FENumericType<short>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiInt16Type( ) => TypeIdValue = new FETypeId( 31009 );
        public GlbUiInt16Type( ) : base( 0, 0, -32768, 32767, 16 )
        {
            Name = "UiInt16";
            Description = "user specification for type Int16";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiUint16Type : FENumericType<ushort>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiUint16Type( ) => TypeIdValue = new FETypeId( 31010 );
        public GlbUiUint16Type( ) : base( 0, 0, 0, 0xFFFF, 16 )
        {
            Name = "UiUint16";
            Description = "user specification for type UInt16";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiInt32Type : FENumericType<int>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiInt32Type( ) => TypeIdValue = new FETypeId( 31011 );
        public GlbUiInt32Type( ) : base( 0, 0, -2147483648, 2147483647, 32 )
        {
            Name = "UiInt32";
            Description = "user specification for type Int32";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiUint32Type : FENumericType<uint>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiUint32Type( ) => TypeIdValue = new FETypeId( 31012 );
        public GlbUiUint32Type( ) : base( 0, 0, 0, 0xFFFFFFFF, 32 )
        {
            Name = "UiUint32";
            Description = "user specification for type UInt32";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiInt64Type : FENumericType<long>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiInt64Type( ) => TypeIdValue = new FETypeId( 31013 );
        public GlbUiInt64Type( ) : base( 0, 0, -123456789, 123456789, 64 )
        {
            Name = "UiInt64";
            Description = "user specification for type Int64";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiUint64Type : FENumericType<ulong>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiUint64Type( ) => TypeIdValue = new FETypeId( 31014 );
        public GlbUiUint64Type( ) : base( 0, 0, 0, 0xFFFF_FFFF_FFFF_FFFF, 64 )
        {
            Name = "UiUint64";
            Description = "user specification for type UInt64";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiFloat32Type : FENumericType<float>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiFloat32Type( ) => TypeIdValue = new FETypeId( 31015 );
        public GlbUiFloat32Type( ) : base( 0, 0, -3.1415f, 7.283f, 32 )
        {
            Name = "UiFloat32";
            Description = "user specification for type Float32";
            TypeId = TypeIdValue;
        }
    }

    [GeneratedCode("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class GlbUiFloat64Type : FENumericType<double>
    {
        public static readonly FETypeId TypeIdValue;
        static GlbUiFloat64Type( ) => TypeIdValue = new FETypeId( 31016 );
        public GlbUiFloat64Type( ) : base( 0, 0, -double.MaxValue, +double.MaxValue, 64 )
        {
            Name = "UiFloat64";
            Description = "user specification for type Float64";
            TypeId = TypeIdValue;
        }
    }
}
