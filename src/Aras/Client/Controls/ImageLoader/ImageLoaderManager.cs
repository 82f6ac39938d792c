/*
 * Loads images in the background and tracks image loaders grouped by control. LoadImage answers at
 * once for blank URLs or images already in the cache. Otherwise it records the caller's callback
 * under the URL, and only the first request for that URL queues a thread-pool LoadAsync, so
 * concurrent requests share one load. LoadAsync fetches the image, then fires every recorded
 * callback and drops the entry. AddImageLoader puts a loader into its control's group and maps the
 * loader to that group's Locker. RemoveImageLoader drops finished loaders and drops the group once
 * it is empty, and Break discards a control's group outright.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Aras.Client.Controls.ImageLoader
{
    public static class ImageLoaderManager
    {
        /// <summary>
        /// Maps each URL with a load in progress to the combined delegate of callbacks waiting for
        /// it. The dictionary is also the lock that serializes registration with dispatch.
        /// </summary>
        private static Dictionary<String, EventHandler<ImageLoadedEventArgs>> imageOnLoadHandlers = new Dictionary<String, EventHandler<ImageLoadedEventArgs>>();
        /// <summary>
        /// One group per control, holding its loaders and the Locker they share.
        /// </summary>
        private static Dictionary<System.Windows.Forms.Control, ImageLoadersInfo> controlImageLoaders = new Dictionary<System.Windows.Forms.Control, ImageLoadersInfo>();
        /// <summary>
        /// Maps each registered loader to its control's Locker; Dictionary.Add throws if the same
        /// loader is added twice.
        /// </summary>
        internal static Dictionary<ImageLoaderBase, Locker> imageLoaderLocker = new Dictionary<ImageLoaderBase, Locker>();

        /// <summary>
        /// Load indicated image and then invoke onLoadEventHandler
        /// </summary>
        /// <param name="imgUrl"></param>
        /// <param name="onLoadEventHandler"></param>
        internal static void LoadImage(String imgUrl, Controls.OnLoadEventHandler onLoadEventHandler)
        {
            // Trim is called on imgUrl, so a null URL throws here; whitespace-only URLs complete
            // with no load.
            if (imgUrl.Trim().Length == 0)
            {
                onLoadEventHandler(null, new ImageLoadedEventArgs(imgUrl));
                return;
            }

            // LoadAsync takes the same lock to fire and remove handlers, so a callback cannot be
            // added to a URL's entry after that entry has been dispatched.
            lock (imageOnLoadHandlers)
            {
                // An image already in the cache needs no load; the callback runs synchronously on
                // the caller's thread.
                Image img = InternalUtils.GetImageFromCacheR(imgUrl);
                if (img != null)
                {
                    onLoadEventHandler(null, new ImageLoadedEventArgs(imgUrl));
                    return;
                }
                bool isImageLoadingBegun = false;
                EventHandler<ImageLoadedEventArgs> handlers;
                // A missing entry means no load is running for this URL, so this caller starts
                // one; later callers only append.
                if (!imageOnLoadHandlers.TryGetValue(imgUrl, out handlers))
                {
                    isImageLoadingBegun = true;
                }
                // Combines the callback into the EventHandler chain through its Invoke method.
                handlers += onLoadEventHandler.Invoke; //for some reason EventHandler<ImageLoadedEventArgs> conflicts with OnLoadEventHandler
                imageOnLoadHandlers[imgUrl] = handlers;

                if (isImageLoadingBegun)
                {
                    // For example, three calls for the same uncached URL before its load ends
                    // queue one LoadAsync, which then fires all three callbacks.
                    System.Threading.ThreadPool.QueueUserWorkItem(LoadAsync, imgUrl);
                }
            }
        }

        private static void LoadAsync(object imgUrlParam)
        {
            string imgUrl = imgUrlParam.ToString();
            // Fetching happens outside the lock so other requests can register while the image
            // loads.
            InternalUtils.GetImageR(imgUrl);

            lock (imageOnLoadHandlers)
            {
                EventHandler<ImageLoadedEventArgs> threadHandlers;
                if (imageOnLoadHandlers.TryGetValue(imgUrl, out threadHandlers))
                {
                    // All callbacks combined for this URL run here on the thread-pool thread while
                    // the lock is held.
                    threadHandlers(null, new ImageLoadedEventArgs(imgUrl));

                    // With the entry gone, the next uncached request for this URL starts a new
                    // load.
                    imageOnLoadHandlers.Remove(imgUrl);
                }
            }
        }

        /// <summary>
        /// Stops image loading for the control: clears its loaders and forgets the control
        /// </summary>
        /// <param name="control"></param>
        public static void Break(System.Windows.Forms.Control control)
        {
            ImageLoadersInfo imageLoaders;
            if (controlImageLoaders.TryGetValue(control, out imageLoaders))
            {
                // Takes the group's Locker, the same lock RemoveImageLoader holds while it updates
                // the group.
                lock (imageLoaders.Locker)
                {
                    List<ImageLoaderBase> loaders = imageLoaders.ListOfLoaders;

                    lock (loaders)
                    {
                        // The list lock is the one AddImageLoader takes while appending.
                        loaders.Clear();
                    }
                    controlImageLoaders.Remove(control);
                }
            }
        }

        /// <summary>
        /// Add the imageLoader to global list

        /// </summary>
        /// <param name="loader"></param>
        internal static void AddImageLoader(ImageLoaderBase loader)
        {
            // The control is the grouping key, so a loader without a control cannot be registered.
            if (loader.invokeControl == null)
                throw new ArgumentException("loader.invokeControl is null", "loader");

            ImageLoadersInfo imageLoaders;
            // The first loader for a control creates that control's group.
            if (!controlImageLoaders.TryGetValue(loader.invokeControl, out imageLoaders))
            {
                imageLoaders = new ImageLoadersInfo();
                controlImageLoaders.Add(loader.invokeControl, imageLoaders);
            }
            Locker locker = imageLoaders.Locker;
            imageLoaderLocker.Add(loader, locker);
            List<ImageLoaderBase> loaders = imageLoaders.ListOfLoaders;

            lock (loaders)
            {
                loaders.Add(loader);
            }
        }

        /// <summary>
        /// Remove the imageLoader from the lists

        /// </summary>
        /// <param name="loader"></param>
        internal static void RemoveImageLoader(ImageLoaderBase loader)
        {
            if (loader.invokeControl == null)
                throw new ArgumentException("loader.invokeControl is null", "loader");

            ImageLoadersInfo imageLoaders;
            if (controlImageLoaders.TryGetValue(loader.invokeControl, out imageLoaders))
            {
                lock (imageLoaders.Locker)
                {
                    // A loader with images still pending stays in its group and in
                    // imageLoaderLocker.
                    bool allLoaded = loader.imagesNotLoadedYet.Count == 0;
                    List<ImageLoaderBase> loaders = imageLoaders.ListOfLoaders;
                    lock (loaders)
                    {
                        if (allLoaded)
                        {//we remove loaded loaders to minimize size of imageLoaderLocker
                            imageLoaderLocker.Remove(loader);
                            loaders.Remove(loader);
                        }
                        // The group is dropped once it holds no loaders, whether or not this
                        // loader was removed on this call.
                        if (loaders.Count == 0)
                        {//all images are loaded - we release all structures behind image loading
                            controlImageLoaders.Remove(loader.invokeControl);
                        }
                    }
                }
            }
        }
    }
}
