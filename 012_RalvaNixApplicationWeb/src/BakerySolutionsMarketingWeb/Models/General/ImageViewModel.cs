/*
 * Plain image data: ImageViewModel holds alt text, a main source, a high-resolution source and a
 * list of sized sources, each an ImageSourceViewModel.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Web.BakerySolutions.Models.General {
	public class ImageSourceViewModel {
		public int Size { get; set; }
		public string Url { get; set; }
		public string UrlHiRes { get; set; }
  }
	public class ImageViewModel {
		public string Alt { get; set; }
    public string Src { get; set; }
    public string SrcHiRes { get; set; }
    public List<ImageSourceViewModel> SrcSet { get; set; }
  }
}
