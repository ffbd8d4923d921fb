using System;
using System.Drawing;
using OpenTK;
using OpenTK.Input;
using OpenGL_Game.Scenes;

namespace OpenGL_Game.Objects
{
    /// <summary>
    /// The player's eye. It starts at the origin looking down -Z, so its first view matrix is the
    /// identity. Moves and turns are steps of its own speeds scaled by GameScene.dt.
    /// </summary>
    class Camera
    {
        /// <summary>
        /// Units a second.
        /// </summary>
        const float MoveSpeed = 5.0f;
        /// <summary>
        /// Degrees a second for each unit of a Rotation argument.
        /// </summary>
        const float TurnSpeed = 10.0f;
        /// <summary>
        /// The look stays this far short of straight up or down.
        /// </summary>
        const float MaxPitch = MathHelper.PiOver2 - 0.01f;

        GameWindow mWindow;
        float mYaw;
        float mPitch;

        public Vector3 Position;
        public int width;
        public int height;

        public Camera(GameWindow pWindow)
        {
            mWindow = pWindow;
            width = pWindow.Width;
            height = pWindow.Height;
        }

        /// <summary>
        /// The way the camera faces, level with the ground.
        /// </summary>
        Vector3 Forward
        {
            get { return new Vector3(-(float)Math.Sin(mYaw), 0, -(float)Math.Cos(mYaw)); }
        }

        public Matrix4 GetViewMatrix()
        {
            Vector3 look = Forward * (float)Math.Cos(mPitch) + Vector3.UnitY * (float)Math.Sin(mPitch);
            return Matrix4.LookAt(Position, Position + look, Vector3.UnitY);
        }

        /// <summary>
        /// x is sideways (+ to the right), y along the facing direction on the ground, z straight
        /// up. The arguments give only the direction of one step.
        /// </summary>
        public void Move(float x, float y, float z)
        {
            Vector3 right = new Vector3(-Forward.Z, 0, Forward.X);
            Vector3 direction = right * x + Forward * y + Vector3.UnitY * z;
            if (direction != Vector3.Zero)
                Position += direction.Normalized() * MoveSpeed * GameScene.dt;
        }

        /// <summary>
        /// x turns (+ to the left), y looks up (+) and down.
        /// </summary>
        public void Rotation(float x, float y)
        {
            mYaw += MathHelper.DegreesToRadians(x * TurnSpeed * GameScene.dt);
            mPitch = MathHelper.Clamp(mPitch + MathHelper.DegreesToRadians(y * TurnSpeed * GameScene.dt), -MaxPitch, MaxPitch);
        }

        public void ResetCursor()
        {
            Point centre = mWindow.PointToScreen(new Point(mWindow.Width / 2, mWindow.Height / 2));
            Mouse.SetPosition(centre.X, centre.Y);
        }
    }
}
