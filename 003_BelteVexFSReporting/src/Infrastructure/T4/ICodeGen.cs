/*
 * ICodeGen appends its output to a caller-supplied StringBuilder; IT4CodeGen adds plain, line and
 * formatted writes, and an indent that PushIndent adds and PopIndent removes and returns.
 */
using System;
using System.Text;

namespace BelteVex.FSReporting.Infrastructure.T4
{
    public interface ICodeGen
    {
        void Generate( StringBuilder sb );
    }

    public interface IT4CodeGen : ICodeGen
    {
        void WriteLine( String content );

        void Write( String content );

        void WriteLine( String format, params Object[] args );

        void PushIndent( String indent );

        String PopIndent();
    }
}
