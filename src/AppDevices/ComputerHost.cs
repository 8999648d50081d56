/*
 * Declares ComputerHost, an empty subclass of the Visual Basic Computer class.
 * MyServices.MyComputer hands each thread its own lazily built instance, which the public
 * parameterless constructor makes possible through the provider's new() constraint.
 */
#pragma warning disable CS1591

namespace AppDevices
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class ComputerHost : global::Microsoft.VisualBasic.Devices.Computer
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ComputerHost()
        {
        }
    }
}

#pragma warning restore CS1591
