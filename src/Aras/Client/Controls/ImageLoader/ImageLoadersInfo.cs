/*
 * Pairs a Locker object with a list of ImageLoaderBase instances. Both are created with the
 * instance and handed out by reference, so every caller shares and modifies the same list.
 */
#pragma warning disable 1591

using System.Collections.Generic;

namespace Aras.Client.Controls.ImageLoader {
    internal class ImageLoadersInfo {
        private Locker _locker = new Locker();
        private List<ImageLoaderBase> _list = new List<ImageLoaderBase>();

        internal ImageLoadersInfo() {
        }
        internal Locker Locker {
            get {
                return _locker;
            }
        }
        internal List<ImageLoaderBase> ListOfLoaders {
            get {
                return _list;
            }
        }
    }
}
#pragma warning restore 1591
