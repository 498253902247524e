using Kentico.Forms.Web.Mvc;
using System;

namespace Zalrenex.Web.Models.Widgets.CategoryNavigation
{
    /// <summary>
    /// Represents a category navigation properties.
    /// </summary>
    public class CategoryNavigationProperties : BaseWidgetProperties
    {
        /// <summary>
        /// Specifies a theme of the widget.
        /// </summary>
        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Theme", ExplanationText = "Specifies a theme of the widget.", DefaultValue = "light", Order = 0)]
        [EditingComponentProperty("DataSource", "light;Light\r\ndark;Dark")]
        public string Theme { get; set; }

        [EditingComponent("Jalvetix.Section", Label = "First item", Order = 1, DefaultValue = 6)]
        public int FirstItem { get; set; }

        /// <summary>
        /// Specifies a title of the first navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Title", ExplanationText = "Title of the first navigation item.", Order = 2)]
        public string FirstTitle { get; set; }

        /// <summary>
        /// Specifies a button label of the first navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Button label", ExplanationText = "Button label of the first navigation item.", Order = 3)]
        public string FirstButtonLabel { get; set; }

        /// <summary>
        /// Specifies URL of the first navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "URL", ExplanationText = "URL of the first navigation item.", Order = 4)]
        public string FirstUrl { get; set; }

        /// <summary>
        /// The link will be opened in a new window if the checkbox is checked.
        /// </summary>
        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Open in new window", ExplanationText = "The link will be opened in a new window if the checkbox is checked.", Order = 5)]
        public bool FirstOpenInNewWindow { get; set; }

        /// <summary>
        /// Specifies a description of the first navigation item.
        /// </summary>
        [EditingComponent(TextAreaComponent.IDENTIFIER, Label = "Description", ExplanationText = "Description of the first navigation item.", Order = 6)]
        public string FirstDescription { get; set; }

        /// <summary>
        /// Specifies an image of the first navigation item.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image", ExplanationText = "Image of the first navigation item. Image aspect ratio is 16:9.", Order = 7)]
        public Guid FirstImage { get; set; }

        [EditingComponent("Jalvetix.Section", Label = "Second item", Order = 8, DefaultValue = 6)]
        public int SecondItem { get; set; }

        /// <summary>
        /// Specifies a title of the second navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Title", ExplanationText = "Title of the second navigation item.", Order = 9)]
        public string SecondTitle { get; set; }

        /// <summary>
        /// Specifies a button label of the second navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "URL", ExplanationText = "Button label of the second navigation item.", Order = 10)]
        public string SecondButtonLabel { get; set; }

        /// <summary>
        /// Specifies URL of the second navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "URL", ExplanationText = "URL of the second navigation item.", Order = 11)]
        public string SecondUrl { get; set; }

        /// <summary>
        /// The link will be opened in a new window if the checkbox is checked.
        /// </summary>
        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Open in new window", ExplanationText = "The link will be opened in a new window if the checkbox is checked.", Order = 12)]
        public bool SecondOpenInNewWindow { get; set; }

        /// <summary>
        /// Specifies a description of the second navigation item.
        /// </summary>
        [EditingComponent(TextAreaComponent.IDENTIFIER, Label = "Description", ExplanationText = "Description of the second navigation item.", Order = 13)]
        public string SecondDescription { get; set; }

        /// <summary>
        /// Specifies an image of the second navigation item.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image", ExplanationText = "Image of the second navigation item. Image aspect ratio is 16:9.", Order = 14)]
        public Guid SecondImage { get; set; }

        [EditingComponent("Jalvetix.Section", Label = "Third item", Order = 15, DefaultValue = 6)]
        public int ThirdItem { get; set; }

        /// <summary>
        /// Specifies a title of the third navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Title", ExplanationText = "Title of the third navigation item.", Order = 16)]
        public string ThirdTitle { get; set; }

        /// <summary>
        /// Specifies a button label of the third navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Button label", ExplanationText = "Button label of the third navigation item.", Order = 17)]
        public string ThirdButtonLabel { get; set; }

        /// <summary>
        /// Specifies URL of the third navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "URL", ExplanationText = "URL of the third navigation item.", Order = 18)]
        public string ThirdUrl { get; set; }

        /// <summary>
        /// The link will be opened in a new window if the checkbox is checked.
        /// </summary>
        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Open in new window", ExplanationText = "The link will be opened in a new window if the checkbox is checked.", Order = 19)]
        public bool ThirdOpenInNewWindow { get; set; }

        /// <summary>
        /// Specifies a description of the third navigation item.
        /// </summary>
        [EditingComponent(TextAreaComponent.IDENTIFIER, Label = "Description", ExplanationText = "Description of the third navigation item.", Order = 20)]
        public string ThirdDescription { get; set; }

        /// <summary>
        /// Specifies an image of the third navigation item.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image", ExplanationText = "Image of the third navigation item. Image aspect ratio is 16:9.", Order = 21)]
        public Guid ThirdImage { get; set; }

        [EditingComponent("Jalvetix.Section", Label = "Fourth item", Order = 22, DefaultValue = 6)]
        public int FourthItem { get; set; }

        /// <summary>
        /// Specifies a title of the fourth navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Title", ExplanationText = "Title of the fourth navigation item.", Order = 23)]
        public string FourthTitle { get; set; }

        /// <summary>
        /// Specifies a button label of the fourth navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Button label", ExplanationText = "Button label of the fourth navigation item.", Order = 24)]
        public string FourthButtonLabel { get; set; }

        /// <summary>
        /// Specifies URL of the fourth navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "URL", ExplanationText = "URL of the fourth navigation item.", Order = 25)]
        public string FourthUrl { get; set; }

        /// <summary>
        /// The link will be opened in a new window if the checkbox is checked.
        /// </summary>
        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Open in new window", ExplanationText = "The link will be opened in a new window if the checkbox is checked.", Order = 26)]
        public bool FourthOpenInNewWindow { get; set; }

        /// <summary>
        /// Specifies a description of the fourth navigation item.
        /// </summary>
        [EditingComponent(TextAreaComponent.IDENTIFIER, Label = "Description", ExplanationText = "Description of the fourth navigation item.", Order = 27)]
        public string FourthDescription { get; set; }

        /// <summary>
        /// Specifies an image of the fourth navigation item.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image", ExplanationText = "Image of the fourth navigation item. Image aspect ratio is 16:9.", Order = 28)]
        public Guid FourthImage { get; set; }

        [EditingComponent("Jalvetix.Section", Label = "Fifth item", Order = 29, DefaultValue = 6)]
        public int FifthItem { get; set; }

        /// <summary>
        /// Specifies a title of the fifth navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Title", ExplanationText = "Title of the fifth navigation item.", Order = 30)]
        public string FifthTitle { get; set; }

        /// <summary>
        /// Specifies a button label of the fifth navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Button label", ExplanationText = "Button label of the fifth navigation item.", Order = 31)]
        public string FifthButtonLabel { get; set; }

        /// <summary>
        /// Specifies URL of the fifth navigation item.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "URL", ExplanationText = "URL of the fifth navigation item.", Order = 32)]
        public string FifthUrl { get; set; }

        /// <summary>
        /// The link will be opened in a new window if the checkbox is checked.
        /// </summary>
        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Open in new window", ExplanationText = "The link will be opened in a new window if the checkbox is checked.", Order = 33)]
        public bool FifthOpenInNewWindow { get; set; }

        /// <summary>
        /// Specifies a description of the fifth navigation item.
        /// </summary>
        [EditingComponent(TextAreaComponent.IDENTIFIER, Label = "Description", ExplanationText = "Description of the fifth navigation item.", Order = 34)]
        public string FifthDescription { get; set; }

        /// <summary>
        /// Specifies an image of the fifth navigation item.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image", ExplanationText = "Image of the fifth navigation item. Image aspect ratio is 16:9.", Order = 35)]
        public Guid FifthImage { get; set; }
    }
}
