using System;
using System.Drawing;

namespace ZenreTix.DCF.Drawing
{
    public class ImageSize
    {
        private Size _minSize;
        private Size _maxSize;
        private Size _hintSize = new Size(128, 128);
        private Color _fillColor = Color.White;
        private ScaleStrategy _scaleStrategy = ScaleStrategy.ScaleToSmallest;

        /// <summary>
        /// Default constructor
        /// You'll probably want to set maximum levels on the size object before using
        /// it to resize an image
        /// </summary>
        public ImageSize()
        {
            _minSize = new Size(0, 0);
            _maxSize = new Size(0, 0);
        }

        /// <summary>
        /// Constructs an image size where width and height are the same for both
        /// the minimum and maximum size.
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public ImageSize(int width, int height)
        {
            _minSize = new Size(width, height);
            _maxSize = new Size(width, height);
        }

        /// <summary>
        /// Constructs an image size where the width and height can vary between
        /// the minimum and maximum sizes
        /// </summary>
        /// <param name="minWidth"></param>
        /// <param name="minHeight"></param>
        /// <param name="maxWidth"></param>
        /// <param name="maxHeight"></param>
        public ImageSize(int minWidth, int minHeight, int maxWidth, int maxHeight)
        {
            _minSize = new Size(minWidth, minHeight);
            _maxSize = new Size(maxWidth, maxHeight);
        }

        /// <summary>
        /// Minimum size for determining the maximum compression possible when resizing
        /// </summary>
        public Size MinSize
        {
            get { return _minSize; }
            set { _minSize = value; }
        }

        /// <summary>
        /// Maximum size for determining the minimum compression required when resizing
        /// </summary>
        public Size MaxSize
        {
            get { return _maxSize; }
            set { _maxSize = value; }
        }

        /// <summary>
        /// Indicates which strategy to use when resizing if both Width and Height are set
        /// </summary>
        public ScaleStrategy ScaleStrategy
        {
            get { return _scaleStrategy; }
            set { _scaleStrategy = value; }
        }

        /// <summary>
        /// If the MaxSize border is mandated, but the picture is to small, this is the color that
        /// will be horizontally or vertically fill out the extra space
        /// </summary>
        public Color FillColor
        {
            get { return _fillColor; }
            set { _fillColor = value; }
        }

        /// <summary>
        /// The default size for resizing based on our MinSize and MaxSize properties
        /// </summary>
        public Size DefualtSize
        {
            get
            {
                // Each side is worked out on its own. A minimum below the 128 hint gives the hint
                // capped by the maximum, where a maximum of 0 means no cap. Otherwise the minimum
                // is used. For example, min 0 and max 100 gives 100, min 0 and max 0 gives 128,
                // and min 200 gives 200.
                int width = _minSize.Width < _hintSize.Width ?
                    _maxSize.Width == 0 ? _hintSize.Width :
                      Math.Min(_maxSize.Width, _hintSize.Width)
                            : _minSize.Width;

                int height = _minSize.Height < _hintSize.Height ?
                    _maxSize.Height == 0 ? _hintSize.Height :
                      Math.Min(_maxSize.Height, _hintSize.Height)
                            : _minSize.Height;

                return new Size(width, height);
            }
        }
    }
}
