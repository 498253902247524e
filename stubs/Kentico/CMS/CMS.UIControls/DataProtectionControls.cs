// Stand-in for Kentico 12 (CMS.UIControls): the register of the administration's data protection controls.
using System.Collections.Generic;

namespace CMS.UIControls
{
    public sealed class DataProtectionControlsRegister
    {
        private readonly List<string> erasureConfigurationControls = new List<string>();

        public static DataProtectionControlsRegister Instance { get; } = new DataProtectionControlsRegister();

        public IReadOnlyList<string> ErasureConfigurationControls => erasureConfigurationControls;

        public void RegisterErasureConfigurationControl(string controlPath) => erasureConfigurationControls.Add(controlPath);
    }
}
