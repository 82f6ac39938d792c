/*
 * Event data carrying one image URL string. It is set in the constructor and read through
 * ImageUrl, and cannot change afterwards.
 */
#pragma warning disable 1591

using System;

namespace Aras.Client.Controls.ImageLoader {
    internal class ImageLoadedEventArgs:EventArgs {
        private String imgUrl;

        internal ImageLoadedEventArgs(String imgUrl) {
            this.imgUrl = imgUrl;
        }

        internal String ImageUrl {
            get {
                return imgUrl;
            }
        }
    }
}
#pragma warning restore 1591
