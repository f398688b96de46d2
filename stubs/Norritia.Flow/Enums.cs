// Small working replacement of the diagram control that can't be had: the enumerations the
// programs name. Enums that the property pages list with Enum.GetValues run 0..n-1 without gaps.
namespace Norritia.Flow
{
	/// <summary>What a drag with the left button does.</summary>
	public enum MouseAction { Edit, Select, Pan, ZoomRect }

	/// <summary>Code of an undoable action (UndoCode/RedoCode, BeginAction). Paste is 1003,
	/// the code the programs pass as a number.</summary>
	public enum Action
	{
		node_create = 1000, node_resize, node_delete, node_paste, node_text, node_move,
		link_create, link_stretch, link_org, link_dst, zorder, node_props, link_props
	}

	/// <summary>Node shape. Two programs combine styles with '|' (a framed plane rectangle, a
	/// shadowed gradient round rectangle): the values are laid out so that those combinations give
	/// Rectangle and RoundRect, while the list stays 0..11 for the node property page.</summary>
	public enum ShapeStyle
	{
		Ellipse = 0, Plane = 1, Shadow = 2, Frame = 3, Circle = 4, Round = 5, Etched = 6, All = 7,
		FillGradient = 8, WinPlane = 9, RoundRect = 10, Rectangle = 11
	}

	public enum ShapeOrientation { so_0, so_90, so_180, so_270 }
	public enum ShadowStyle { None, RightBottom, RightTop, LeftBottom, LeftTop, OffsetSmall }
	public enum LineStyle { Direct, Ortho, Curve, SCurve, Bezier, FlexBezier }
	public enum ArrowStyle { None, ClosedArrow, Diamond3 }
	public enum ArrowAngle { Normal, Oblique }
	public enum ArrowSize { Small, Medium, Large }
	public enum Alignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
	public enum AutoSize { None, KeepSize, GrowOnly, ShrinkOnly, CutSize }
	public enum ImagePosition { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Center, CustomPosition }
	public enum GridStyle { dot, Point, Crosses }
	public enum Jump { None, link_one_side }
	/// <summary>None: no link may close a cycle.</summary>
	public enum CycleMode { Allowed, None }
	public enum LinkCreationMode { AllNodeArea, MiddleHandle }
	public enum HandleSize { Small, Medium, Large }
	public enum JumpSize { Small, Medium, Large }
	public enum RoundedCornerSize { Small, Medium, Large }
	public enum LinkSelectionAreaWidth { Small, Medium, Large }
	/// <summary>Where a link end meets its node: on the border or at the centre.</summary>
	public enum ConnectionStyle { Border, Center }
	public enum AttachmentStyle { Free, Attached }
	public enum BackMode { Transparent, Outline }
	public enum ErrorEventType { BadData }
}
