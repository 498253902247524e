/*
 * Renders a product detail page. Index looks up a product aggregate by code for a site and culture
 * and returns 404 when none is found. Otherwise it fills a ProductDetailViewModel from private
 * builders for tags, gallery, download actions, claims, parameters, back link, localization,
 * related articles and related products. The builders read the aggregate, get resource strings and
 * settings from the site facade, and get image, file and page URLs from the URL facade. The two
 * sharing models run last because they take their image from the gallery that was already built.
 */
using Jalvetix.Common.Utils;
using Jalvetix.HttpClient.Core;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Zalrenex.Models;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets.Gallery;
using RalvaNix.Domain;
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Zalrenex.Services;
using RalvaNix.Domain.Services.Products;
using RalvaNix.WebAPI.Clients.Zalrenex.Models;
using Zalrenex.Web.Helpers;
using Zalrenex.Web.Models.Catalogue;
using Zalrenex.Web.Models.Contact;
using Zalrenex.Web.Models.General;
using Zalrenex.Web.Models.Metadata;
using Zalrenex.Web.Models.Products;
using Zalrenex.Web.Models.Widgets;
using Zalrenex.Web.Models.Widgets.BackLink;
using Zalrenex.Web.Models.Widgets.ProductPanel;
using Zalrenex.Web.Models.Widgets.TeaserPanel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Zalrenex.Web.Controllers.Products
{
    public class ProductController : Controller
    {
        #region Construct
        /// <summary>
        /// Used twice per request: for the main product lookup in Index and for the linked products
        /// in PrepareProductPanel.
        /// </summary>
        private readonly ProductAggregateService service;

        /// <summary>
        /// Used only by PrepareTeaserPanel to fetch the articles attached to the product.
        /// </summary>
        private readonly ArticleService articleService;

        /// <summary>
        /// Source of resource strings, localized strings, typed settings keys and the current
        /// language and culture.
        /// </summary>
        private readonly SiteFacade siteFacade;
        /// <summary>
        /// Builds every image, file, page and catalogue URL the view model carries.
        /// </summary>
        private readonly UrlFacade urlFacade;

        /// <summary>
        /// Only stores the collaborators. No lookup happens until Index runs.
        /// </summary>
        public ProductController(ProductAggregateService service, ArticleService articleService, SiteFacade siteFacade, UrlFacade urlFacade)
        {
            this.service = service;
            this.siteFacade = siteFacade;
            this.articleService = articleService;
            this.urlFacade = urlFacade;
        }
        #endregion

        // GET: Product
        public ActionResult Index(string id, int siteId, string culture, string cultureInfoName)
        {
            // id is the product code. cultureInfoName drives the data lookups, while culture is
            // passed only to the URL builders for article and related-product links.
            var product = service.GetProductByCode(siteId, cultureInfoName, id);

            // Returning here means every builder below can rely on a non-null aggregate.
            if (product == null)
            {
                return HttpNotFound();
            }

            // Builders run in initializer order. Gallery is built here and is read again by both
            // sharing builders after this object is complete.
            var productDetail = new ProductDetailViewModel
            {
                ComponentSettings = new ComponentSettings { AnchorId = "product-detail"  },
                Id = product.Product.Code,
                Name = product.Product.Title,
                LegalName = product.Product.LegalName,
                Oneliner = product.Product.Oneliner,
                Perex = product.Product.ShortDescription,
                WysiwygContent = new Models.Widgets.WysiwygContent.WysiwygContentViewModel
                {
                    Content = product.Product.Description,
                    Theme = Models.Widgets.WysiwygContent.WysiwygContentThemes.Dark
                },

                Tags = PrepareTags(product),

                Gallery = PrepareGalery(product),
                Actions = PrepareActions(product),
                Claims = PrepareClaims(product),
                Parameters = PrepareParameters(product),

                BackLink = PrepareBackLink(product),
                Localization = this.PrepareLocalization(),
                ShowMoreInfoAnchorId = "product-more-info",

                TeaserPanel = PrepareTeaserPanel(siteId, culture, cultureInfoName, product),
                ProductPanel = PrepareProductPanel(siteId, culture, cultureInfoName, product)
            };

            // MetaTitle is the product Title (copied into Name) and MetaDescription is the
            // Oneliner.
            var modelView = new ProductPageViewModel
            {
                ProductDetail = productDetail,
                MetaTitle = productDetail.Name,
                MetaDescription = productDetail.Oneliner
            };
            // Sharing models go into ViewBag, not the page model. They must stay after
            // productDetail is built because they read its first gallery image.
            ViewBag.FacebookSharing = PrepareFacebookSharingModel(productDetail);
            ViewBag.TwitterCardSharing = PrepareTwitterCardSharingView(productDetail);

            return View(modelView);
        }

        #region Private Methods

        /// <summary>
        /// Returns at most one tag, the localized "new" label, and only when the product is flagged
        /// IsNew; otherwise the list is empty. PrepareProductPanel also calls this for each related
        /// product.
        /// </summary>
        private List<PageTagViewModel> PrepareTags(ProductAggregate productAggregate)
        {
            // Checked before Product is dereferenced below.
            Guard.Null(() => productAggregate);

            var tags = new List<PageTagViewModel>();

            if (productAggregate.Product.IsNew)
            {
                // The tag Id is a slug of the localized text, so it differs between languages.
                var localeText = siteFacade.GetResourceString("zalrenex.newTag");

                tags.Insert(0, new PageTagViewModel
                {
                    Label = localeText,
                    Id = localeText.Slugify(),
                    IsNew = true
                });
            }
            return tags;
        }

        private GalleryViewModel PrepareGalery(ProductAggregate productAggregate)
        {
            // Each gallery entry uses its Title as alt text, falling back to its Name when Title
            // is empty.
            var gallery = new GalleryViewModel
            {
                Items = productAggregate.Product.Gallery.Select(x => new GalleryItemViewModel
                {
                    Id = x.Id,
                    Image = new GalleryItemImageViewModel
                    {
                        Src = urlFacade.GetMetaImageUrl(x.Guid, x.Name),
                        Alt = (!string.IsNullOrEmpty(x.Title)) ? x.Title : x.Name
                    }
                })
                .ToList() ?? new List<GalleryItemViewModel>()
            };

            // Inserted at the front, so it ends up ahead of every Gallery entry.
            var image = productAggregate.Product.AlternativeImage;

            if (image != null)
            {
                gallery.Items.Insert(0, new GalleryItemViewModel
                {
                    Id = image.Id,
                    Image = new GalleryItemImageViewModel
                    {
                        Src = urlFacade.GetMetaImageUrl(image.Guid, image.Name),
                        Alt = productAggregate.Product.Name
                    }
                });
            }

            // Inserted at index 0 after the alternative image, so the main image always ends up
            // first when present.
            var img = productAggregate.Product.Image;

            if (img != null)
            {
                gallery.Items.Insert(0, new GalleryItemViewModel
                {
                    Id = img.Id,
                    Image = new GalleryItemImageViewModel
                    {
                        Src = urlFacade.GetMetaImageUrl(img.Guid, img.Name),
                        Alt = productAggregate.Product.Name
                    }
                });
            }

            // The placeholder comes from a Guid setting and is resolved through GetMediaImageUrl
            // with an empty name rather than GetMetaImageUrl. It has no Id and uses the product
            // code as alt text.
            if (gallery.Items.Count == 0)
            {

                var defaultPhotoGuid = siteFacade.GetSettingsKey<Guid>("zalrenex_productImagePlaceholder");
                gallery.Items.Insert(0, new GalleryItemViewModel
                {
                    Image = new GalleryItemImageViewModel
                    {
                        Src = urlFacade.GetMediaImageUrl(defaultPhotoGuid, string.Empty),
                        Alt = productAggregate.Product.Code
                    }
                });
            }

            // The concept logo is not an item, so it does not count toward the placeholder check
            // above.
            var concept = productAggregate.Product.Concept;

            if (concept != null)
            {
                var conceptLogo = new GalleryConceptLogoViewModel
                {
                    Alt = concept.Title,
                    Src = concept.Image,
                    SrcHiRes = concept.ImageLarge
                };

                gallery.ConceptLogo = conceptLogo;
            }
            return gallery;
        }

        /// <summary>
        /// Keeps only claims whose value string is exactly "True". The comparison is ordinal, so
        /// "true" is dropped. The Id is a slug of the untranslated title, while the label is
        /// localized.
        /// </summary>
        private List<ProductClaimViewModel> PrepareClaims(ProductAggregate productAggregate)
        {
            var claims = productAggregate.Claims
                .Where(x => x.Value.Value == "True")
                .Select(x => new ProductClaimViewModel
                {
                    Icon = x.Key.Icon,
                    Id = x.Key.Title.Slugify(),
                    Label = siteFacade.GetLocalizedString(x.Key.Title)
                })
            .ToList();

            return claims;
        }

        /// <summary>
        /// Final order is: datasheet at 0, order link at 1 (es-es only), then the attachments, then
        /// the all-images link last. Example: attachments [a, b] on es-es with HasImage give
        /// [datasheet, order, a, b, allimages].
        /// </summary>
        private List<PageActionViewModel> PrepareActions(ProductAggregate productAggregate)
        {
            // Each attachment links to its meta file URL and shows a size formatted by
            // FileSizeHelper. Its label falls back from Title to Name.
            var actions = productAggregate.Product.Attachments
                .Select(x => new PageActionViewModel
                {
                    Label = (!string.IsNullOrEmpty(x.Title)) ? x.Title : x.Name,
                    Id = x.Guid,
                    Url = urlFacade.GetMetaFileUrl(x.Guid, x.Name),
                    Icon = "download",
                    Size = FileSizeHelper.FileSizeToString(x.Size),
                    Target = "_blank"
                }).ToList();

            //Datasheet
            string url = siteFacade.GetSettingsKey<string>("zalrenex_productDetailUrlFormat");

            // Token replacement on the configured format; a format without the token is left
            // unchanged.
            url = url.Replace("#PRODUCT_NUMBER#", productAggregate.Product.Code);
            // The culture token is filled from GetCurrentLanguage, not from the culture arguments
            // Index received.
            url = url.Replace("#CULTURE#", siteFacade.GetCurrentLanguage());

            PageActionViewModel action = new PageActionViewModel
            {
                Url = url,
                Icon = "download",
                Target = "_blank",
                Label = siteFacade.GetResourceString("zalrenex.productdetail.datasheet")
            };

            actions.Insert(0, action);

            //Order
            string currentCulture = siteFacade.GetCurrentCulture();
            // Lower-casing makes "es-ES" match as well, so only the Spanish-Spain culture gets an
            // order link.
            if (currentCulture.ToLower() == "es-es")
            {
                var orderUrl = siteFacade.GetSettingsKey<string>("zalrenex_productDetailOrderUrlFormat");
                orderUrl = orderUrl.Replace("#PRODUCT_NUMBER#", productAggregate.Product.Code);

                PageActionViewModel orderAction = new PageActionViewModel
                {
                    Url = orderUrl,
                    Icon = "download",
                    Target = "_blank",
                    Label = siteFacade.GetResourceString("zalrenex.productdetail.order")
                };

                // Index 1 places it directly after the datasheet, which was inserted at 0 just
                // above.
                actions.Insert(1, orderAction);
            }

            //All images
            if (productAggregate.Product.HasImage)
            {
                // Points to the Product action of the MetaFile controller with the product Id, and
                // is appended after all attachments.
                PageActionViewModel action3 = new PageActionViewModel
                {
                    Url = Url.Action("Product", "MetaFile", new { id = productAggregate.Product.Id }),
                    Icon = "download",
                    Target = "_blank",
                    Label = siteFacade.GetResourceString("zalrenex.productdetail.allimages")
                };

                actions.Add(action3);
            }

            return actions;
        }

        /// <summary>
        /// Rows are added in a fixed order: weight, defrost, grill, package, baking (with microwave
        /// merged in), and baking technology. Each row is added only when its data is present.
        /// </summary>
        private List<ProductParameterViewModel> PrepareParameters(ProductAggregate productAggregate)
        {
            var parameters = new List<ProductParameterViewModel>();

            // Weight
            string productWeightIcon = "weight";
            // Dimensions is a list of KeyValuePair structs, so FirstOrDefault returns a default
            // pair with a null Key when nothing matches. That is why the check below tests Key
            // rather than the pair itself.
            var weight = productAggregate.Dimensions.Where(x => x.Key.Icon == productWeightIcon).FirstOrDefault();
            if (weight.Key != null)
            {
                // The label is value, a space and the unit (e.g. "500 g"), passed through
                // GetLocalizedString.
                parameters.Add(new ProductParameterViewModel() { Id = productWeightIcon, Icon = "weight-2", Label = siteFacade.GetLocalizedString(weight.Value.Value + " " + weight.Key.Unit) });
            }

            // Defrost
            var defrostTimeIcon = "defrost_time";
            var deforstTemperatureIcon = "defrost_temperature";
            // GetBakingParameter derives the Icon "defrost" from the time icon, and it is
            // overwritten here.
            var defrostParameter = GetBakingParameter(productAggregate.Baking, "{$zalrenex.productdetail.defrost$}", defrostTimeIcon, deforstTemperatureIcon);
            if (defrostParameter != null)
            {
                defrostParameter.Icon = "defrosting";
                parameters.Add(defrostParameter);
            }

            // Grill
            var grillTimeIcon = "grill_time";
            var grillTemperatureIcon = "grill_temperature";
            var grillParameter = GetBakingParameter(productAggregate.Baking, "{$zalrenex.productdetail.grill$}", grillTimeIcon, grillTemperatureIcon);
            if (grillParameter != null)
            {
                grillParameter.Icon = "grilling";
                parameters.Add(grillParameter);
            }

            //Package
            var packageUnitsPerPalletId = "boxes_per_pallet";
            // Both package lookups may miss. The null-conditionals below then yield null parts,
            // which JoinIfNotNullOrEmpty drops.
            var packageUnitsPerPallet = productAggregate.Dimensions.Where(x => x.Key.Icon == packageUnitsPerPalletId).FirstOrDefault();

            var packageUnitWeightId = "pieces_per_box";
            var packageUnitWeight = productAggregate.Dimensions.Where(x => x.Key.Icon == packageUnitWeightId).FirstOrDefault();

            // Shown when either figure exists. Example: pieces_per_box "12" "pcs" and
            // boxes_per_pallet "40" "boxes" give "12 pcs · 40 boxes"; with only the pallet figure
            // the label is "40 boxes".
            if (packageUnitsPerPallet.Key != null || packageUnitWeight.Key != null)
            {
                var packageUnitÏnfo = JoinIfNotNullOrEmpty(" ", packageUnitWeight.Value?.Value, packageUnitWeight.Key?.Unit);
                var packageÏnfo = JoinIfNotNullOrEmpty(" ", packageUnitsPerPallet.Value?.Value, packageUnitsPerPallet.Key?.Unit);
                parameters.Add(new ProductParameterViewModel
                {
                    Id = "package",
                    Icon = "package",
                    Label = siteFacade.GetLocalizedString(JoinIfNotNullOrEmpty(" · ", packageUnitÏnfo, packageÏnfo) ?? "")
                });
            }

            //Baking 
            var bakingTimeId = "baking_time";
            var bakingTemperature = "baking_temperature";
            var bakingMicrowavedTimeId = "microwave_time";
            var bakingMicrowavedTemperature = "microwave_wattage";

            // The microwave lookup passes wattage in the temperature slot, so its label reads
            // wattage · time.
            var bakingParameter = GetBakingParameter(productAggregate.Baking, "{$zalrenex.productdetail.baking$}", bakingTimeId, bakingTemperature);
            var bakingMicrowavedParameter = GetBakingParameter(productAggregate.Baking, "{$zalrenex.productdetail.microwave$}", bakingMicrowavedTimeId, bakingMicrowavedTemperature);

            // A microwave row is never shown on its own; it appears only appended to an existing
            // baking row.
            if (bakingParameter != null)
            {
                bakingParameter.Icon = "baking";

                if (!string.IsNullOrEmpty(bakingMicrowavedParameter?.Label))
                {
                    // The label carries an HTML line break between the oven and microwave lines.
                    bakingParameter.Label += "<br>" + bakingMicrowavedParameter.Label;
                }

                parameters.Add(bakingParameter);
            }

            {
                // The braces only scope the local variable to this row.
                var productBakingTechnology = productAggregate.Product.BakingTechnology;

                // Added only when the technology exists and has a non-empty Title.
                if (!string.IsNullOrEmpty(productBakingTechnology?.Title))
                {
                    parameters.Add(new ProductParameterViewModel
                    {
                        Id = "baking_technology",
                        Icon = "baking_technology",
                        Label = siteFacade.GetLocalizedString(productBakingTechnology.Title)
                    });
                }
            }

            return parameters;
        }

        /// <summary>
        /// Returns null when neither the time nor the temperature pair is found. The Id is the time
        /// icon and the Icon is that name with "_time" removed, e.g. "grill_time" becomes "grill".
        /// Temperature and unit are joined before the outer join, so a missing temperature becomes
        /// " ", which is whitespace and is dropped. Example: 180 "°C" and time "20 min" give title
        /// + " 180 °C · 20 min".
        /// </summary>
        private ProductParameterViewModel GetBakingParameter(List<KeyValuePair<ProductParameter, ProductParameterValue>> baking, string title, string timeIcon, string temperatureIcon)
        {
            // Only the first matching pair is used when several parameters share an icon.
            var bakingTime = baking.Where(x => x.Key.Icon == timeIcon).FirstOrDefault();
            var bakingTemperature = baking.Where(x => x.Key.Icon == temperatureIcon).FirstOrDefault();

            if (bakingTime.Key == null && bakingTemperature.Key == null)
            {
                return null;
            }

            return new ProductParameterViewModel
            {
                Id = timeIcon,
                Icon = timeIcon.Replace("_time", string.Empty),
                Label = siteFacade.GetLocalizedString(title + " " + JoinIfNotNullOrEmpty(" · ", bakingTemperature.Value?.Value + " " + bakingTemperature.Key?.Unit, bakingTime.Value?.Value))
            };
        }

        /// <summary>
        /// Drops null, empty and whitespace-only items and trims the rest, and yields an empty
        /// string when nothing remains. Example: (" · ", " 12 pcs ", null, "") gives "12 pcs".
        /// </summary>
        private string JoinIfNotNullOrEmpty(string separator, params string[] items)
        {
            return string.Join(separator, items.Where(i => !String.IsNullOrWhiteSpace(i)).Select(i => i.Trim()));
        }

        /// <summary>
        /// The catalogue URL uses the category alias and the subcategory and segment titles, each
        /// null when that level is absent from the aggregate.
        /// </summary>
        private BackLinkViewModel PrepareBackLink(ProductAggregate productAggregate)
        {
            var modelComponent = new BackLinkViewModel
            {
                Url = urlFacade.GetProductCatalogueUrl(productAggregate.Category?.Alias, productAggregate.Subcategory?.Title, productAggregate.Segment?.Title),
                Localization = new Dictionary<string, string>
                {
                    { "backLink/label", this.siteFacade.GetResourceString("zalrenex.productDetail.backLink") }
                },
                Inverted = true
            };

            return modelComponent;
        }

        /// <summary>
        /// Keys are slash-separated widget paths; the values come from GetLocalizedString rather
        /// than GetResourceString.
        /// </summary>
        private Dictionary<string, string> PrepareLocalization()
        {
            var source = new Dictionary<string, string>
            {
                { "productDetail/showMoreInfo", siteFacade.GetLocalizedString("zalrenex.productDetail.showMoreInfo") },
                { "gallery/zoom", siteFacade.GetLocalizedString("zalrenex.widget.gallery.zoom") },
                { "gallery/close", siteFacade.GetLocalizedString("zalrenex.widget.gallery.close") },
                { "gallery/previousSlide", siteFacade.GetLocalizedString("zalrenex.widget.gallery.previousSlide") },
                { "gallery/nextSlide", siteFacade.GetLocalizedString("zalrenex.widget.gallery.nextSlide") }
            };

            return source;
        }

        /// <summary>
        /// Maps the articles linked to the product into teaser items. DocumentId, Title and Url are
        /// read through a cast to BasePage. The "more" link is the same catalogue URL as the back
        /// link.
        /// </summary>
        private TeaserPanelViewModel PrepareTeaserPanel(int siteId, string culture, string cultureInfoName, ProductAggregate productAggregate)
        {
            Guard.Null(() => productAggregate);

            // The lookup uses the product's Id, not its code.
            var articles = articleService.GetProductArticles(siteId, cultureInfoName, productAggregate.Product.Id);

            var modelComponent = new TeaserPanelViewModel
            {
                Items = articles.Select(x => new TeaserPanelItemViewModel
                {
                    Id = ((BasePage)x.Article).DocumentId,
                    Title = ((BasePage)x.Article).Title,
                    Perex = x.Article.Perex,
                    Type = "inspiration",
                    Url = urlFacade.GetUrl(culture, ((BasePage)x.Article).Url),
                    ReadMore = this.siteFacade.GetResourceString("zalrenex.widgets.teaserPanel.showDetail"),

                    Image = new GalleryItemImageViewModel
                    {
                        Alt = ((BasePage)x.Article).Title,
                        Src = urlFacade.GetImageUrl(x.Article.MainImage.Guid, x.Article.MainImage.Name)
                    },

                    Tags = x.PageTags.Select(y => new PageTagViewModel
                    {
                        Label = y.Label,
                        Id = y.IdPretty,
                        IsNew = y.IsNew
                    }).ToList()
                }).ToList(),

                ComponentSettings = new ComponentSettings
                {
                    AnchorId = "productDetail-articles"
                },

                Localization = new Dictionary<string, string>
                {
                    { "teaserPanel/title", this.siteFacade.GetResourceString("zalrenex.productDetail.teaserPanel.title") },
                    { "teaserPanel/readMore", this.siteFacade.GetResourceString("zalrenex.productDetail.teaserPanel.readmore") },
                    { "teaserPanel/more", this.siteFacade.GetResourceString("zalrenex.productDetail.teaserPanel.more") },
                    { "teaserPanel/previousSlide", this.siteFacade.GetResourceString("zalrenex.widgets.teaserPanel.previousslide") },
                    { "teaserPanel/nextSlide", this.siteFacade.GetResourceString("zalrenex.widgets.teaserPanel.nextSlide") }
                },

                Url = new Dictionary<string, string>
                {
                    { "more", this.urlFacade.GetProductCatalogueUrl(productAggregate.Category?.Alias, productAggregate.Subcategory?.Title, productAggregate.Segment?.Title) }
                },

                Size = "sm"
            };

            return modelComponent;
        }

        /// <summary>
        /// Maps the products linked under the "RelatedProducts" name into panel items, each with
        /// its own tags from PrepareTags.
        /// </summary>
        private ProductPanelViewModel PrepareProductPanel(int siteId, string culture, string cultureInfoName, ProductAggregate productAggregate)
        {
            Guard.Null(() => productAggregate);

            // The link name selects which relation is loaded; both lookups use cultureInfoName.
            var products = service.GetLinkedProducts(siteId, cultureInfoName, productAggregate.Product.Id, "RelatedProducts");

            // For item images the alternative image is preferred over the main image, the reverse
            // of the main gallery order. The placeholder is used only when both are missing, and
            // the image name follows the same preference. The localization keys reuse the
            // teaserPanel names with productPanel resource values.
            var modelComponent = new ProductPanelViewModel
            {
                Items = products.Select(x => new ProductPanelItemViewModel
                {
                    Id = x.Product.Id,
                    Perex = x.Product.ShortDescription,
                    Title = x.Product.Title,
                    Type = "product",
                    Url = urlFacade.GetProductUrl(culture, x.Product.Alias),
                    ReadMore = this.siteFacade.GetResourceString("zalrenex.widgets.productPanel.showDetail"),
                    Image = new GalleryItemImageViewModel
                    {
                        Alt = x.Product.Title,
                        Src = (x.Product.AlternativeImage == null && x.Product.Image == null)
                            ? urlFacade.GetMediaImageUrl(siteFacade.GetSettingsKey<Guid>("zalrenex_productImagePlaceholder"), string.Empty)
                            : this.urlFacade.GetMetaImageUrl((x.Product.AlternativeImage == null) ? x.Product.Image.Guid : x.Product.AlternativeImage.Guid, x.Product.AlternativeImage?.Name ?? x.Product.Image?.Name)
                    },
                    Tags = PrepareTags(x)
                }).ToList(),

                ComponentSettings = new ComponentSettings
                {
                    AnchorId = "relatedproducts"
                },

                Localization = new Dictionary<string, string>
                {
                    { "teaserPanel/title", this.siteFacade.GetResourceString("zalrenex.widgets.productPanel.title") },
                    { "teaserPanel/readMore", this.siteFacade.GetResourceString("zalrenex.widgets.productPanel.readMore") },
                    { "teaserPanel/more", this.siteFacade.GetResourceString("zalrenex.widgets.productPanel.more") },
                    { "teaserPanel/previousSlide", this.siteFacade.GetResourceString("zalrenex.widgets.productPanel.previousSlide") },
                    { "teaserPanel/nextSlide", this.siteFacade.GetResourceString("zalrenex.widgets.productPanel.nextSlide") }
                },

                Url = new Dictionary<string, string>
                {
                    { "more", this.urlFacade.GetProductCatalogueUrl(productAggregate.Category?.Alias, productAggregate.Subcategory?.Title, productAggregate.Segment?.Title) }
                },

                Size = "sm"
            };

            return modelComponent;
        }

        /// <summary>
        /// Prepares the facebook sharing model.
        /// </summary>
        /// <param name="productDetail">The product detail.</param>
        private FacebookSharingViewModel PrepareFacebookSharingModel(ProductDetailViewModel productDetail)
        {
            // The first gallery item is the main image, alternative image, first gallery entry or
            // placeholder, in that order of preference. A missing src gives an empty string
            // instead of an absolute URL.
            string dataImage = productDetail.Gallery.Items.FirstOrDefault()?.Image?.Src;
            var fullDateImage = string.IsNullOrEmpty(dataImage) ? string.Empty : urlFacade.GetAbsoluteUrl(dataImage);

            // Facebook gets LegalName as the title and the Oneliner as the description.
            return new FacebookSharingViewModel
            {
                Url = urlFacade.GetRequestUrl(),
                Type = "website",
                Title = productDetail.LegalName,
                Description = productDetail.Oneliner,
                Image = fullDateImage
            };
        }

        /// <summary>
        /// Prepares the twitter card sharing view.
        /// </summary>
        /// <param name="productDetail">The product detail.</param>
        private TwitterCardSharingMetadata PrepareTwitterCardSharingView(ProductDetailViewModel productDetail)
        {
            // Same first-image rule as the Facebook model.
            string dataImage = productDetail.Gallery.Items.FirstOrDefault()?.Image?.Src;
            var fullDateImage = string.IsNullOrEmpty(dataImage) ? string.Empty : urlFacade.GetAbsoluteUrl(dataImage);

            // Unlike the Facebook model, the description here is the Perex (short description) and
            // the card type is "article".
            return new TwitterCardSharingMetadata
            {
                Url = urlFacade.GetRequestUrl(),
                Card = "article",
                Title = productDetail.LegalName,
                Description = productDetail.Perex,
                Image = fullDateImage
            };
        }

        #endregion
    }
}
