/*
 * Registers the site's cookie names with the CMS cookie helper when the module initializes, so
 * that each name carries an assigned cookie level. The assembly attribute lets the CMS find and
 * create the module. OnInit then registers fixed names, the two culture cookie names supplied by
 * the culture provider, three names read from settings keys, and one likes cookie per culture.
 */
using System;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.Globalization;
using CMS.Helpers;
using CMS.Localization;
using CMS.OnlineForms;
using CMS.SiteProvider;
using CMS.Membership;
using CMS.MediaLibrary;
using CMS.OutputFilter;
using CMS.DataProtection;
using CMS.UIControls;
using CMS.ContactManagement;

using RalvaNix.Domain.Abstractions;
using RalvaNix.Infrastructure.Kentico.Providers;
using System.Web;
using RalvaNix.Infrastructure.Kentico.Providers.DataProtection;

// Registers the assembled event handlers
[assembly: RegisterModule(typeof(CustomInitializationModule))]


public class CustomInitializationModule : Module
{

    #region "Constructor"

    public CustomInitializationModule()
        : base("CustomInit")
    {
    }

    #endregion


    protected override void OnInit()
    {
        base.OnInit();

        CookieHelper.RegisterCookie("CookieLevel", 0, false);

        CookieHelper.RegisterCookie("consentclosed", 0, false);
        CookieHelper.RegisterCookie("search", 0, false);
        CookieHelper.RegisterCookie("searchGoBackUrl", 0, false);
        CookieHelper.RegisterCookie("country", 0, false);
        CookieHelper.RegisterCookie("wishlist", 0, false);
        CookieHelper.RegisterCookie(new KenticoSiteCultureProvider().GetPreferredCultureCookieName(), 0, false);
        CookieHelper.RegisterCookie(new KenticoSiteCultureProvider().GetPreferredUICultureCookieName(), 0, false);

        // These names are read from settings only once, at init, so a setting changed later stays
        // unregistered until the application restarts; they use level 200 rather than the 0 used
        // above.
        CookieHelper.RegisterCookie(SettingsKeyInfoProvider.GetValue("DorbebexCookieKenticoUser"), 200, false);
        CookieHelper.RegisterCookie(SettingsKeyInfoProvider.GetValue("DorbebexCookieSapUser"), 200, false);
        CookieHelper.RegisterCookie(SettingsKeyInfoProvider.GetValue("DorbebexCookieStore"), 200, false);

        foreach (var culture in CultureInfoProvider.GetCultures())
        {
            // Only the part before the first hyphen is kept, so "en-US" gives "likes_en" and "de"
            // gives "likes_de"; "en-US" and "en-GB" both yield "likes_en".
            CookieHelper.RegisterCookie($"likes_{culture.CultureName.Split('-')[0]}", 0, false);
        }
    }
}
