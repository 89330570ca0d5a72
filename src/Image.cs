/*
 * Describes an image frame: width, height, stride, buffer size, pixel format, and pixel data held
 * as a managed byte array or an unmanaged pointer.
 */
using UnityEngine;

public class Image
{
    /// <summary>
    /// The values are 0 for unknown and distinct powers of two (1, 2, 4, 8) for the known formats.
    /// </summary>
    public enum PIXEL_FORMAT
    {
        UNKNOWN_FORMAT = 0,
        RGB565= 1,
        RGB888= 2,
        GRAYSCALE= 4,
        YUV= 8
    }

    /// <summary>
    /// These properties have setters only, so callers can assign values but not read them back.
    /// </summary>
    public int Width { set { } }
    public int Height { set { } }
    public int Stride { set { } }
    public int BufferWidth { set { } }
    public int BufferHeight { set { } }
    public PIXEL_FORMAT PixelFormat { set { } }
    public byte[] Pixels { set { } }
    public System.IntPtr UnmanagedData { set { } }

    private int mWidth;
    private int mHeight;
    private int mStride;
    private int mBufferWidth;
    private int mBufferHeight;
    /// <summary>
    /// Starts as UNKNOWN_FORMAT, with no data and mDataSet false, until values are assigned.
    /// </summary>
    private PIXEL_FORMAT mPixelFormat = PIXEL_FORMAT.UNKNOWN_FORMAT;
    private byte[] mData = null;
    private System.IntPtr mUnmanagedData;
    private bool mDataSet = false;

    public void CopyPixelsFromUnmanagedBuffer()
    {
    }
}
