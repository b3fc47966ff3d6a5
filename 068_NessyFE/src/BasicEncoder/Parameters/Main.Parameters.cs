using System.CodeDom.Compiler;

using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;

namespace NessyFE.BasicEncoder.Parameters
{
}
