/*
 * Describes one pointer or touch motion and turns its window position into scene coordinates.
 * Build fills a 16-entry interpolation history with the current window position when none exists.
 * When cameras are given, it then derives both a GUI-scene and a game-scene position.
 * ScaleInterpolated produces a scaled copy of that history.
 */
using System;
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;

namespace RenriNex.Objects
{
	public class MotionInfo
	{
	    public int Milliseconds;
	    public int Id;
	    public Object TouchKey;
	    public Vector[] InterpolatedPositionWindow;
	    public Vector[] InterpolatedScaledPositionWindow;
        public Vector PositionWindow;
	    public Vector PositionWindowScaled;
	    public MotionType Type;
	    public Vector PositionScene;
	    public Vector PositionGuiScene;

	    public void ScaleInterpolated(float scaleX, float scaleY)
	    {
	        InterpolatedScaledPositionWindow = new Vector[16];
	        for (int i = 0; i < InterpolatedPositionWindow.Length; i++)
	        {
	            InterpolatedScaledPositionWindow[i] = InterpolatedPositionWindow[i] * new Vector(scaleX, scaleY, 1);

	           
	        }
	    }

	    public void Build(CameraBase camera,CameraBase guiCamera, Vector zBase)
	    {
            if (InterpolatedPositionWindow == null)
	        {
                InterpolatedPositionWindow = new Vector[16];
	            for (int i = 0; i < InterpolatedPositionWindow.Length; i++)
	            {
                    InterpolatedPositionWindow[i] = PositionWindow;
                }
	        }
	        if (camera != null)
	        {
	            // The window z is replaced by the depth at which zBase projects for each camera,
	            // so each unprojection lands on that plane. It is rewritten for the scene camera
	            // before the second conversion, so PositionWindow keeps the scene camera's depth
	            // afterwards.
	            PositionWindow.z = guiCamera.SceneToViewPort(zBase).z;
	            PositionGuiScene = guiCamera.ViewPortToScene(PositionWindow);

                PositionWindow.z = camera.SceneToViewPort(zBase).z;
	            PositionScene = camera.ViewPortToScene(PositionWindow);
            }
	    }


	}
}
