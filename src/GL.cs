/*
 * Wraps a Windows Forms control around a WGL OpenGL rendering context, and declares the OpenGL,
 * GLU, GDI and user32 imports and constants its users draw with. The constructor forces the window
 * handle into existence and takes its device context. It then sets a double-buffered 24-bit RGBA
 * pixel format with a 16-bit depth buffer, creates the context and makes it current. Each paint
 * makes the context current, raises Draw, swaps buffers and releases the context, so callers do
 * their GL drawing inside the Draw handler. Mouse and key input is filtered to left-button and
 * Up/Down cases and raised again as the Ms* and ArKey* events, and Dispose deletes the context and
 * releases the device context.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ELRITRA
{
	/// <summary>
	/// GL(Windows GL 컨트롤)에 대한 요약 설명입니다.
	/// </summary>
    class GL : System.Windows.Forms.Control
    {

        /// <summary>
        /// Bits are combined with |. For example, GL_COLOR_BUFFER_BIT | GL_DEPTH_BUFFER_BIT gives
        /// 0x4100 for glClear. GL_ALL_ATTRIB_BITS, 0x000FFFFF, is the OR of all twenty single bits
        /// listed above it.
        /// </summary>
        [Flags]
            public enum AttribMask : uint //glClear 함수에 사용
            {
                GL_CURRENT_BIT = 0x00000001,
                GL_POINT_BIT = 0x00000002,
                GL_LINE_BIT = 0x00000004,
                GL_POLYGON_BIT = 0x00000008,
                GL_POLYGON_STIPPLE_BIT = 0x00000010,
                GL_PIXEL_MODE_BIT = 0x00000020,
                GL_LIGHTING_BIT = 0x00000040,
                GL_FOG_BIT = 0x00000080,
                GL_DEPTH_BUFFER_BIT = 0x00000100,
                GL_ACCUM_BUFFER_BIT = 0x00000200,
                GL_STENCIL_BUFFER_BIT = 0x00000400,
                GL_VIEWPORT_BIT = 0x0000800,
                GL_TRANSFORM_BIT = 0x00001000,
                GL_ENABLE_BIT = 0x00002000,
                GL_COLOR_BUFFER_BIT = 0x00004000,
                GL_HINT_BIT = 0x00008000,
                GL_EVAL_BIT = 0x00010000,
                GL_LIST_BIT = 0x00020000,
                GL_TEXTURE_BIT = 0x00040000,
                GL_SCISSOR_BIT = 0x00080000,
                GL_ALL_ATTRIB_BITS = 0x000FFFFF

            };

            /// <summary>
            /// No import here takes DepthMode, so a member must be cast to uint to reach glEnable
            /// or glDisable. For example, (uint)DepthMode.GL_DEPTH_TEST equals
            /// Enable.GL_DEPTH_TEST.
            /// </summary>
            public enum DepthMode : uint
            {
                GL_DEPTH_RANGE = 0x0B70,
                GL_DEPTH_TEST = 0x0B71,
                GL_DEPTH_WRITEMASK = 0x0B72,
                GL_DEPTH_CLEAR_VALUE = 0x0B73,
                GL_DEPTH_FUNC = 0x0B74,

            };

            /// <summary>
            /// Plain bool constants, the type the glEdgeFlag import takes.
            /// </summary>
            public const bool GL_TRUE = true;
            public const bool GL_FALSE = false;

            /// <summary>
            /// Raw values passed as uint to glEnable, glHint, glBegin, glMatrixMode, glNewList,
            /// glReadPixels and similar imports. glHint pairs a *_HINT target with GL_DONT_CARE,
            /// GL_FASTEST or GL_NICEST.
            /// </summary>
            public const uint GL_POINT_SMOOTH=0x0B10,//OpenGL 에 사용됨
                     GL_MODELVIEW            =0x1700,
                     GL_PROJECTION           =0x1701,
                     GL_TEXTURE              =0x1702,

                     GL_MODELVIEW_MATRIX     =0x0BA6,
                     GL_PROJECTION_MATRIX    =0x0BA7,
                     GL_TEXTURE_MATRIX       =0x0BA8,

                     GL_POINTS               =0x0000,
                     GL_LINES                =0x0001,
                     GL_LINE_LOOP            =0x0002,
                     GL_LINE_STRIP           =0x0003,
                     GL_TRIANGLES            =0x0004,
                     GL_TRIANGLE_STRIP       =0x0005,
                     GL_TRIANGLE_FAN         =0x0006,
                     GL_QUADS                =0x0007,
                     GL_QUAD_STRIP           =0x0008,
                     GL_POLYGON              =0x0009,
                     GL_POLYGON_OFFSET_FACTOR=0x8038,
                     GL_POLYGON_OFFSET_UNITS =0x2A00,
                     GL_POLYGON_OFFSET_POINT =0x2A01,
                     GL_POLYGON_OFFSET_LINE  =0x2A02,
                     GL_POLYGON_OFFSET_FILL  =0x8037,

                     GL_VIEWPORT             =0x0BA2,

                     GL_RENDER               =0x1C00,
                     GL_FEEDBACK             =0x1C01,
                     GL_SELECT               =0x1C02,

                     GL_BGR_EXT              =0x80E0,
                     GL_BGRA_EXT             =0x80E1   ,

                     GL_COMPILE              =0x1300,
                     GL_COMPILE_AND_EXECUTE  =0x1301,

                     GL_COLOR_INDEX          =0x1900,
                     GL_STENCIL_INDEX        =0x1901,
                     GL_DEPTH_COMPONENT      =0x1902,
                     GL_RED                  =0x1903,
                     GL_GREEN                =0x1904,
                     GL_BLUE                 =0x1905,
                     GL_ALPHA                =0x1906,
                     GL_RGB                  =0x1907,
                     GL_RGBA                 =0x1908,
                     GL_LUMINANCE            =0x1909,
                     GL_LUMINANCE_ALPHA      =0x190A,

                     GL_BYTE          =0x1400,
                     GL_UNSIGNED_BYTE =0x1401,
                     GL_SHORT         =0x1402,
                     GL_UNSIGNED_SHORT=0x1403,
                     GL_INT           =0x1404,
                     GL_UNSIGNED_INT  =0x1405,
                     GL_FLOAT         =0x1406,
                     GL_2_BYTES       =0x1407,
                     GL_3_BYTES       =0x1408,
                     GL_4_BYTES       =0x1409,
                     GL_DOUBLE        =0x140A,

                    GL_LINE_STIPPLE =0x0B24,
                    GL_LINE_SMOOTH  =0x0B20,
                    GL_BLEND        =0x0BE2,

                        GL_POINT_SMOOTH_HINT  = 0x0C51,
                        GL_LINE_SMOOTH_HINT  = 0x0C52,
                        GL_POLYGON_SMOOTH_HINT  = 0x0C53,
                        GL_FOG_HINT  = 0x0C54,
                        GL_DONT_CARE  = 0x1100,
                        GL_FASTEST   = 0x1101,
                        GL_NICEST     =0x1102;

             /// <summary>
             /// Blend factors for glBlendFunc. With GL_BLEND enabled, glBlendFunc(GL_SRC_ALPHA,
             /// GL_ONE_MINUS_SRC_ALPHA) gives ordinary alpha blending: a source alpha of 0.25 keeps
             /// 75% of the color already in the buffer.
             /// </summary>
             public const uint GL_ZERO  =                   0,
                    GL_ONE  =                    1,
                    GL_SRC_COLOR  =              0x0300,
                    GL_ONE_MINUS_SRC_COLOR   =   0x0301,
                    GL_SRC_ALPHA  =              0x0302,
                    GL_ONE_MINUS_SRC_ALPHA    =  0x0303,
                    GL_DST_ALPHA  =              0x0304,
                    GL_ONE_MINUS_DST_ALPHA  =    0x0305,
                    GL_DST_COLOR  =              0x0306,
                    GL_ONE_MINUS_DST_COLOR    =  0x0307,
                   GL_SRC_ALPHA_SATURATE   =     0x0308;
                                
        /// <summary>
        /// DLL names used by the DllImport attributes below; OpenGLInit also loads OGL_DLL
        /// explicitly.
        /// </summary>
        public const string KER_DLL = "kernel32.dll";
        public const string OGL_DLL = "opengl32.dll";
        public const string GLU_DLL = "glu32.dll";
        public const string GDI_DLL = "gdi32.dll";
        public const string USR_DLL = "user32.dll";

        /// <summary>
        /// glPolygonMode takes GL_FRONT, GL_BACK or GL_FRONT_AND_BACK from this set as its face
        /// argument.
        /// </summary>
        public enum DrawBufferMode : uint//glPolygonMode 함수에 사용
        {
            GL_NONE = 0,
            GL_FRONT_LEFT = 0x0400,
            GL_FRONT_RIGHT = 0x0401,
            GL_BACK_LEFT = 0x0402,
            GL_BACK_RIGHT = 0x0403,
            GL_FRONT = 0x0404,
            GL_BACK = 0x0405,
            GL_LEFT = 0x0406,
            GL_RIGHT = 0x0407,
            GL_FRONT_AND_BACK = 0x0408,
            GL_AUX0 = 0x0409,
            GL_AUX1 = 0x040A,
            GL_AUX2 = 0x040B,
            GL_AUX3 = 0x040C
        };

        public enum PolygonMode : uint { GL_POINT = 0x1B00, GL_LINE = 0x1B01, GL_FILL = 0x1B02 } ///glPolygonMode 함수에 사용

        public enum ShadingModel : uint //glShadeModel 함수에 사용
        {
            GL_FLAT = 0x1D00,
            GL_SMOOTH = 0x1D01
        };


        /// <summary>
        /// Declared as sbyte so the underlay value -1 fits the iLayerType field; OpenGLInit uses
        /// PFD_MAIN_PLANE.
        /// </summary>
        public enum LayerTypes : sbyte //SetPixelFormat 함수에 사용
        {
            PFD_MAIN_PLANE = 0,
            PFD_OVERLAY_PLANE = 1,
            PFD_UNDERLAY_PLANE = -1
        };

        /// <summary>
        /// With Pack = 1 the fields add up to 40 bytes: 8 for the header, 20 single bytes and 12
        /// for the three masks. OpenGLInit stores this size in nSize, and the constructor passes it
        /// to DescribePixelFormat.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PIXELFORMATDESCRIPTOR //SetPixelFormat 함수에 사용
        {
            public ushort nSize;
            public ushort nVersion;
            public uint dwFlags;
            public byte iPixelType;
            public byte cColorBits;
            public byte cRedBits;
            public byte cRedShift;
            public byte cGreenBits;
            public byte cGreenShift;
            public byte cBlueBits;
            public byte cBlueShift;
            public byte cAlphaBits;
            public byte cAlphaShift;
            public byte cAccumBits;
            public byte cAccumRedBits;
            public byte cAccumGreenBits;
            public byte cAccumBlueBits;
            public byte cAccumAlphaBits;
            public byte cDepthBits;
            public byte cStencilBits;
            public byte cAuxBuffers;
            public sbyte iLayerType;
            public byte bReserved;
            public uint dwLayerMask;
            public uint dwVisibleMask;
            public uint dwDamageMask;
        };


        /// <summary>
        /// OpenGLInit asks for PFD_DOUBLEBUFFER | PFD_SUPPORT_OPENGL | PFD_DRAW_TO_WINDOW, which is
        /// 0x25. Because the format is double-buffered, OnPaint must swap buffers before anything
        /// appears.
        /// </summary>
        [Flags]
        public enum PFD_Flags : uint
        {
            PFD_DOUBLEBUFFER = 0x00000001,
            PFD_STEREO = 0x00000002,
            PFD_DRAW_TO_WINDOW = 0x00000004,
            PFD_DRAW_TO_BITMAP = 0x00000008,
            PFD_SUPPORT_GDI = 0x00000010,
            PFD_SUPPORT_OPENGL = 0x00000020,
            PFD_GENERIC_FORMAT = 0x00000040,
            PFD_NEED_PALETTE = 0x00000080,
            PFD_NEED_SYSTEM_PALETTE = 0x00000100,
            PFD_SWAP_EXCHANGE = 0x00000200,
            PFD_SWAP_COPY = 0x00000400,
            PFD_SWAP_LAYER_BUFFERS = 0x00000800,
            PFD_GENERIC_ACCELERATED = 0x00001000,
            PFD_SUPPORT_DIRECTDRAW = 0x00002000
        };

        public enum PixelTypes : byte //SetPixelFormat 함수에 사용
        {
            PFD_TYPE_RGBA = 0,
            PFD_TYPE_COLORINDEX = 1
        };

        /// <summary>
        /// Constant groups for the imports that take uint (glMatrixMode, glEnable, glBegin,
        /// glReadPixels), kept as uint constants so they pass without a cast.
        /// </summary>
        public static class ProjectionMode //used by glMatrixMode
        {
            public const uint GL_MODELVIEW = 0x1700,
                              GL_PROJECTION = 0x1701,
                              GL_TEXTURE = 0x1702;
        };

        public static class Enable //used by glEnable
        {
            public const uint GL_DEPTH_TEST = 0x0B71;
        };

        public static class BeginMode //used by glBegin
        {
            public const uint GL_POINTS = 0x0000,
                              GL_LINES = 0x0001,
                              GL_LINE_LOOP = 0x0002,
                              GL_LINE_STRIP = 0x0003,
                              GL_TRIANGLES = 0x0004,
                              GL_TRIANGLE_STRIP = 0x0005,
                              GL_TRIANGLE_FAN = 0x0006,
                              GL_QUADS = 0x0007,
                              GL_QUAD_STRIP = 0x0008,
                              GL_POLYGON = 0x0009;
        };

        /// <summary>
        /// With GL_UNSIGNED_BYTE each pixel takes three bytes, in blue, green, red order.
        /// </summary>
        public static class PixelFormat //used by glReadPixels
        {
            public const uint GL_BGR_EXT = 0x80E0;
        };

        public static class PixelType //used by glReadPixels
        {
            public const uint GL_UNSIGNED_BYTE = 0x1401;
        };


        #region Import

        /// <summary>
        /// Returns the module handle as uint; OpenGLInit does not keep it.
        /// </summary>
        [DllImport(KER_DLL)]
        public static extern uint LoadLibrary(string lpFileName);

        //윈도우용 OpenGL 초기화시 필요한 함수,
        [DllImport(OGL_DLL)]
        public static extern uint wglGetCurrentContext();

        /// <summary>
        /// Passing 0, 0 releases the calling thread's current context, as OnPaint does at its end.
        /// Returns 0 on failure.
        /// </summary>
        [DllImport(OGL_DLL)]
        public static extern int wglMakeCurrent(uint hdc, uint hglrc);

        /// <summary>
        /// Needs the device context's pixel format to be set already, which is why the constructor
        /// calls it only after OpenGLInit.
        /// </summary>
        [DllImport(OGL_DLL)]
        public static extern uint wglCreateContext(uint hdc);

        [DllImport(OGL_DLL)]
        public static extern int wglDeleteContext(uint hglrc);

        [DllImport(OGL_DLL)]
        public static extern void glClearColor(float red, float green,
           float blue, float alpha);

        [DllImport(OGL_DLL)]
        public static extern void glClearAccum(float red, float green,
           float blue, float alpha);

        /// <summary>
        /// Takes the AttribMask flags directly, so callers need no cast.
        /// </summary>
        [DllImport(OGL_DLL)]
        public static extern void glClear(AttribMask mask);

        [DllImport(OGL_DLL)]
        public static extern void glColor3f(float red, float green, float blue);

        [DllImport(OGL_DLL)]
        public static extern void glColor4f(float red, float green,
           float blue, float alpha);

        [DllImport(OGL_DLL)]
        public static extern void glOrtho(double left, double right,
           double bottom, double top, double zNear, double zFar);

        /// <summary>
        /// Must be paired with glEnd. The mode groups the vertices that follow; for example, six
        /// vertices under GL_TRIANGLES make two triangles.
        /// </summary>
        [DllImport(OGL_DLL)]
        public static extern void glBegin(uint mode);

        [DllImport(OGL_DLL)]
        public static extern void glVertex2f(float x, float y);

        [DllImport(OGL_DLL)]
        public static extern void glEnd();

        [DllImport(OGL_DLL)]
        public static extern void glFlush();

        [DllImport(OGL_DLL)]
        public static extern void glViewport(int x, int y, int width, int height);

        [DllImport(OGL_DLL)]
        public static extern void glMatrixMode(uint mode);

        [DllImport(OGL_DLL)]
        public static extern void glLoadIdentity();

        [DllImport(OGL_DLL)]
        public static extern void glShadeModel(ShadingModel mode);

        [DllImport(OGL_DLL)]
        public static extern void glClearDepth(double depth);

        [DllImport(OGL_DLL)]
        public static extern void glPushMatrix(); //Makes a copy of the top stack entry.

        [DllImport(OGL_DLL)]
        public static extern void glPopMatrix();//Removes the top entry of the stack

        [DllImport(OGL_DLL)]
        public static extern void glPolygonMode(DrawBufferMode face, PolygonMode mode);

        [DllImport(OGL_DLL)]
        public static extern void glTranslatef(float x, float y, float z);

        [DllImport(OGL_DLL)]
        public static extern void glRotatef(float angle, float x, float y, float z);

        [DllImport(OGL_DLL)]
        public static extern void glVertex3f(float x, float y, float z);

        [DllImport(OGL_DLL)]
        public static extern void glEnable(uint cap);

        [DllImport(OGL_DLL)]
        public static extern void glHint(uint target, uint mode);

        [DllImport(OGL_DLL)]
        public static extern void glBlendFunc(uint sfactor, uint dfactor);

        [DllImport(OGL_DLL)]
        public static extern void glDisable(uint cap);

        [DllImport(OGL_DLL)]
        public static extern void glPolygonOffset(float factor, float units);

        [DllImport(OGL_DLL)]
        public static extern void glRasterPos3f(float x, float y, float z);

        [DllImport(OGL_DLL)]
        public static extern void glLineWidth(float width);

        [DllImport(OGL_DLL)]
        public static extern void glEdgeFlag(bool flag);

        [DllImport(OGL_DLL)]
        public static extern void glLoadName(uint name);

        /// <summary>
        /// The array must be large enough for the queried value. For example, GL_VIEWPORT needs
        /// four ints (x, y, width, height), which is the form gluPickMatrix expects.
        /// </summary>
        [DllImport(OGL_DLL)]
        public static extern void glGetIntegerv(uint pname, int[] prms);

        [DllImport(OGL_DLL)]
        public static extern void glGetDoublev(uint pname, double[] prms);

        /// <summary>
        /// Call before switching glRenderMode to GL_SELECT; size counts the uint entries in buffer.
        /// </summary>
        [DllImport(OGL_DLL)]
        public static extern void glSelectBuffer(uint size, uint[] buffer);

        /// <summary>
        /// When leaving GL_SELECT by passing GL_RENDER, returns the number of hit records written
        /// to the select buffer, or -1 if the buffer overflowed.
        /// </summary>
        [DllImport(OGL_DLL)]
        public static extern int glRenderMode(uint mode);

        [DllImport(OGL_DLL)]
        public static extern void glInitNames();

        [DllImport(OGL_DLL)]
        public static extern void glPushName(uint name);

        [DllImport(OGL_DLL)]
        public static extern void glPopName();

        /// <summary>
        /// The memory behind pixels is sized by the caller. With the default pack alignment of 4,
        /// rows are padded, so a 101-pixel-wide GL_BGR_EXT, GL_UNSIGNED_BYTE read needs 304 bytes
        /// per row, not 303.
        /// </summary>
        [DllImport(OGL_DLL)]
        public static extern void glReadPixels(int x, int y, int width,
                          int height, uint format, uint type, IntPtr pixels);

        [DllImport(OGL_DLL)]
        public static extern void glDrawPixels(int width, int height,
                              uint format, uint type, IntPtr pixels);

        /// <summary>
        /// Commands issued between glNewList and glEndList go into list. GL_COMPILE only stores
        /// them, while GL_COMPILE_AND_EXECUTE also runs them.
        /// </summary>
        [DllImport(OGL_DLL)]
        public static extern void glNewList(uint list, uint mode);

        [DllImport(OGL_DLL)]
        public static extern void glEndList();

        [DllImport(OGL_DLL)]
        public static extern void glCallList(uint list);

        [DllImport(OGL_DLL)]
        public static extern void glVertex3fv(float[] x);

        [DllImport(OGL_DLL)]
        public static extern void glColor3fv(float[] v);

        [DllImport(OGL_DLL)]
        public static extern void glPointSize(float size);

        /// <summary>
        /// Once GL_LINE_STIPPLE is enabled, each bit of pattern is repeated factor times along the
        /// line. So 0x00FF with factor 2 draws 16 pixels on, then 16 off.
        /// </summary>
        [DllImport(OGL_DLL)]
        public static extern void glLineStipple(int factor, UInt16 pattern);

        /// <summary>
        /// Restricts the projection to a width-by-height pick region around window point x, y. Here
        /// y is counted from the bottom, so a mouse Y becomes viewport[3] - mouseY.
        /// </summary>
        [DllImport(GLU_DLL)]
        public static extern void gluPickMatrix(
            double x, double y, double width, double height, int[] viewport);




        /// <summary>
        /// Returns the 1-based index of the closest format the device supports, or 0 on failure.
        /// </summary>
        [DllImport(GDI_DLL)]
        public static extern int ChoosePixelFormat(uint hdc,
                                     ref PIXELFORMATDESCRIPTOR ppfd);

        /// <summary>
        /// A window's pixel format can be set only once. Returns 0 on failure.
        /// </summary>
        [DllImport(GDI_DLL)]
        public static extern int SetPixelFormat(uint hdc, int iPixelFormat,
                                   ref PIXELFORMATDESCRIPTOR ppfd);

        [DllImport(GDI_DLL)]
        public static extern int SwapBuffers(uint hdc);

        [DllImport(GDI_DLL)]
        public static extern int GetPixelFormat(uint hdc);

        /// <summary>
        /// Fills ppfd with the real attributes of format iPixelFormat, which may differ from those
        /// requested.
        /// </summary>
        [DllImport(GDI_DLL)]
        public static extern int DescribePixelFormat(uint hdc,
           int iPixelFormat, uint nBytes, ref PIXELFORMATDESCRIPTOR ppfd);

        [DllImport(USR_DLL)]
        public static extern uint GetDC(uint hWnd); //Windows GDI 로서 code 를 수집하여 참조를 얻고 HDC 하나를 만든다

        /// <summary>
        /// Must be given the same window handle the DC came from, so Dispose calls it only while
        /// the handle still exists.
        /// </summary>
        [DllImport(USR_DLL)]
        public static extern int ReleaseDC(uint hWnd, uint hDC);

        #endregion


        /// <summary>
        /// hDC comes from GetDC in OpenGLInit and hRC from wglCreateContext in the constructor. A
        /// value of 0 means the handle is not held, which Check_hRC, Dispose and the finalizer test
        /// for.
        /// </summary>
        public uint hDC = 0,
                hRC = 0;
        /// <summary>
        /// OpenGLInit fills this with the requested format. The constructor then overwrites it
        /// through DescribePixelFormat with the format actually set.
        /// </summary>
        PIXELFORMATDESCRIPTOR pfd;  //SetPixelFormat 함수에 사용

        private System.ComponentModel.IContainer components;

        protected uint hModuleGDI = 0,
                     hModuleOGL = 0;

        /// <summary>
        /// Raised by OnPaint after the context is made current and before SwapBuffers, so GL calls
        /// in a handler draw into this control's back buffer.
        /// </summary>
        public event PaintEventHandler Draw; //내부 Control 에 보이는 부분

        //마우스 왼쪽 버튼을 더블클릭하면 발생
        public event MouseEventHandler MsDoubleClick;
        //마우스 왼쪽 버튼을 누르면 발생
        public event MouseEventHandler MsDown;
        //마우스 왼쪽 버튼을 떼면 발생
        public event MouseEventHandler MsUp;
        //마우스의 커서가 움직이면 발생
        public event MouseEventHandler MsMove;
        //마우스 스크롤이 상하로 움직이면 발생, 마우스가 준비되어 있을 때
        public event MouseEventHandler MsWheel;

        /// <summary>
        /// Goes up by one for each Up key press and down by one for each Down press in GL_KeyDown,
        /// with no bounds. Starting from 0, three Ups and one Down leave 2.
        /// </summary>
        public int AngV = 0;
        public float AngleY = 0, AngleZ = 0, AngleX = -90;
        /// <summary>
        /// GL_KeyUp clears bCtrl on every key release.
        /// </summary>
        public bool bCtrl = false,
                bShift = false;

        //방향키를 누르면 발생
        public event EventHandler ArKeyDown;
        //방향키에서 손을 떼면 발생
        public event EventHandler ArKeyUp;

        /// <summary>
        /// Order matters here. OpenGLInit must set the pixel format before wglCreateContext, and
        /// the context stays current on the constructing thread until the first OnPaint releases
        /// it. OpenGLInit's result is not read; if no context is made, hRC stays 0 and Check_hRC
        /// returns false.
        /// </summary>
        public GL()         //외부에서 초기화하는 곳
        {
            InitializeComponent();
            // The wheel is hooked here rather than in InitializeComponent; every wheel event is
            // passed on to MsWheel.
            this.MouseWheel += new MouseEventHandler(this.GL_MouseWheel);

            OpenGLInit();                                   //Open GL 초기화

            // Reads back the index that SetPixelFormat set on the DC.
            int n = GetPixelFormat(hDC);
            DescribePixelFormat(hDC, n, (uint)Marshal.SizeOf(pfd), ref pfd);
            hRC = wglCreateContext(hDC);                    //컨트롤에 그림을 그리려면

            wglMakeCurrent(hDC, hRC);
        }


        /// <summary>
        /// The finalizer runs on the finalizer thread, where this context is not current. hDC is
        /// released with ReleaseDC only in Dispose.
        /// </summary>
        ~GL()
        {
            if (hRC != 0) wglDeleteContext(hRC);
        }
        #region 화면 다시 그리기
        /// <summary>
        /// Brackets the user's drawing: make the context current, raise Draw, show the back buffer,
        /// then release the context so it is not left current on the UI thread. After the first
        /// paint, any GL calls made outside Draw need wglMakeCurrent first.
        /// </summary>
        protected override void OnPaint(PaintEventArgs eventArgs)
        {
            wglMakeCurrent(hDC, hRC);
            if (Draw != null) Draw(this, eventArgs);   //내부 Control 에 보이는 부분
            // Without this swap, nothing drawn into the double-buffered format reaches the window.
            SwapBuffer();
            glFlush();
            wglMakeCurrent(0, 0);
        }
        #endregion

        /// <summary>
        /// The constructor makes the handle before the control has a parent. Windows moves such a
        /// handle under the parent once the parent's handle exists; Mono leaves it on its hidden
        /// parking window, so on Mono the window is moved under the parent when it is shown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // GetType returns null when the Windows Forms assembly has no XplatUI type, and that
            // turns off the call below.
            Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            // Needs both window handles, so it waits until the control is visible under a parent
            // whose window exists. SetParent is called through reflection because it is
            // non-public.
            if (Visible && Parent != null && Parent.IsHandleCreated && xplat != null)
                xplat.GetMethod("SetParent", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { Handle, Parent.Handle });
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Returns false if no matching pixel format is found or it cannot be set. Since a window's
        /// format can be set only once, this runs once per handle.
        /// </summary>
        protected bool OpenGLInit()
        {
            LoadLibrary(OGL_DLL);

            // Reading Handle creates the window if needed, so the DC belongs to this control's own
            // window even before the control has a parent.
            hDC = GetDC((uint)Handle);

            pfd = new PIXELFORMATDESCRIPTOR();
            pfd.nSize = (ushort)Marshal.SizeOf(pfd);
            pfd.nVersion = 1;
            pfd.dwFlags = (uint)(PFD_Flags.PFD_DOUBLEBUFFER |
                                 PFD_Flags.PFD_SUPPORT_OPENGL |
                                 PFD_Flags.PFD_DRAW_TO_WINDOW);

            pfd.iPixelType = (byte)PixelTypes.PFD_TYPE_RGBA;
            // Asks for 24 color bits and a 16-bit depth buffer, with no alpha, accumulation or
            // stencil bits. The zero per-channel fields leave the channel split to the driver.
            pfd.cColorBits = 24;
            pfd.cRedBits = 0;
            pfd.cRedShift = 0;
            pfd.cGreenBits = 0;
            pfd.cGreenShift = 0;
            pfd.cBlueBits = 0;
            pfd.cBlueShift = 0;
            pfd.cAlphaBits = 0;
            pfd.cAlphaShift = 0;
            pfd.cAccumBits = 0;
            pfd.cAccumRedBits = 0;
            pfd.cAccumGreenBits = 0;
            pfd.cAccumBlueBits = 0;
            pfd.cAccumAlphaBits = 0;
            pfd.cDepthBits = 16;
            pfd.cStencilBits = 0;
            pfd.cAuxBuffers = 0;
            pfd.iLayerType = (sbyte)LayerTypes.PFD_MAIN_PLANE;
            pfd.bReserved = 0;
            pfd.dwLayerMask = 0;
            pfd.dwVisibleMask = 0;
            pfd.dwDamageMask = 0;

            int PixelFormat;
            // ChoosePixelFormat picks the nearest match, so the final format can differ from the
            // request; the constructor reads the real values back.
            if ((PixelFormat = ChoosePixelFormat(hDC, ref pfd)) == 0)
                return false;

            if (SetPixelFormat(hDC, PixelFormat, ref pfd) == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Presents the back buffer of hDC, as needed by the double-buffered format.
        /// </summary>
        protected void SwapBuffer()
        {
            SwapBuffers(hDC);
        }

        /// <summary>
        /// Lets callers check, before they draw, whether the constructor got a rendering context.
        /// </summary>
        public bool Check_hRC()
        {
            if (hRC == 0)
                return false;
            return true;
        }

        #region Event


        //경계없는 윈도우를 사용하듯이 보여주기 위해, 배경 그리는 것을 봉쇄함.
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        private void GL_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MsWheel != null) MsWheel(this, e);
        }

        //해당되는 마우스 버튼이 누르고, 떼는 순간 같은 위치에 있으면 발생
        private void GL_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && MsDoubleClick != null)
                MsDoubleClick(this, e);
        }

        //마우스 포인터가 Control 위에 위치해 있고 사용자가 마우스 단추를 누를 때 발생
        private void GL_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && MsDown != null)     //누르고
                MsDown(this, e);
        }

        private void GL_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Passed on only for the left button while the control holds mouse capture, which
            // Windows Forms sets when a button is pressed inside the control.
            if (Capture && e.Button == MouseButtons.Left && MsUp != null)
                MsUp(this, e);
        }

        private void GL_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // e.Button lists the buttons held during the move, so this fires only for left-button
            // drags while captured; plain hovering raises nothing.
            if (Capture && e.Button == MouseButtons.Left && MsMove != null)//마우스가 움직이고
                MsMove(this, e);
        }

        /// <summary>
        /// Arrow and Shift keys would otherwise be taken for focus navigation, and returning true
        /// sends them to KeyDown and KeyUp. Keys.Shift is the modifier flag and Keys.ShiftKey the
        /// key itself, so both forms are listed.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)    //방향키와 Shift 키를 입력 키로 처리
        {
            switch (keyData)
            {
                case Keys.Shift:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.ShiftKey:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        private void GL_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)//키를 누를때 발생 , 방향키
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Up)
                AngV++;
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                AngV--;

            // ArKeyDown fires for every key that reaches KeyDown, not only Up and Down. It fires
            // after AngV has changed, so handlers see the new value.
            if (ArKeyDown != null)
                ArKeyDown(this, new EventArgs());
        }

        private void GL_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)//키에서 손을 떼면 발생 , 방향키
        {
            // Cleared on any key release, whereas ArKeyUp fires only for Up and Down.
            bCtrl = false;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                if (ArKeyUp != null)
                    ArKeyUp(this, new EventArgs());
        }

        /// <summary>
        /// Deletes the context before releasing the DC it was made on. The DC is released only
        /// while the window still exists, since ReleaseDC needs the same window handle. Setting hRC
        /// to 0 makes the finalizer's check skip a second wglDeleteContext.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (hRC != 0)
                {
                    wglDeleteContext(hRC);
                    hRC = 0;
                }
                if (hDC != 0 && IsHandleCreated)
                {
                    ReleaseDC((uint)Handle, hDC);
                    hDC = 0;
                }
            }
            base.Dispose(disposing);
        }




        #endregion Event

        #region GL에서 초기화 하는 부분
        /// <summary>
        /// Wires the mouse and key handlers. SuspendLayout and ResumeLayout(false) batch the
        /// changes without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GL_MouseMove);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GL_MouseDoubleClick);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GL_KeyUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GL_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GL_MouseUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GL_KeyDown);
            this.ResumeLayout(false);
        }
        #endregion 
    }
}
