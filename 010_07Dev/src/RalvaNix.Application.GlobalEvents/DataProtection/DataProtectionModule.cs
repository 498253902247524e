/*
 * Adds the custom data-protection handlers to the CMS registries when the module initializes. It
 * adds identity collectors for contacts and forms, a personal data collector and a contact data
 * eraser. It also registers the erasure configuration control by its virtual path.
 */
using CMS;
using CMS.Base;
using CMS.ContactManagement;
using CMS.DataEngine;
using CMS.DataProtection;
using CMS.Globalization;
using CMS.OnlineForms;
using CMS.UIControls;

using RalvaNix.Infrastructure.Kentico.Providers.DataProtection;

[assembly: RegisterModule(typeof(DataProtection.DataProtectionModule))]
namespace DataProtection
{
    public class DataProtectionModule : Module
    {
        public DataProtectionModule() : base("DataProtectionModule")
        {
        }

        protected override void OnInit()
        {
            IdentityCollectorRegister.Instance.Add(new ContactIdentityCollector());
            IdentityCollectorRegister.Instance.Add(new FormIdentityCollector());

            PersonalDataCollectorRegister.Instance.Add(new PersonalDataCollector());

            PersonalDataEraserRegister.Instance.Add(new ContactPersonalDataEraser());

            // The "~" path is resolved from the application root, not from this assembly.
            DataProtectionControlsRegister.Instance.RegisterErasureConfigurationControl(
                "~/CMSModules/RalvaNix/DataProtection/CustomErasureConfiguration.ascx");
        }
     }
}
