/*
 * Draws the sky box around the camera. It keeps the Camera object it was given, reads its Position
 * each frame, loads matrices through SystemRender and draws the cube one face at a time.
 */
using OpenGL_Game.Components;
using OpenGL_Game.Objects;
using System.Collections.Generic;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace OpenGL_Game.Systems
{
  class SystemSkyBox : ISystem
  {
    /// <summary>
    /// No position component is needed, because the camera supplies the translation.
    /// </summary>
    private const ComponentTypes MASK = ComponentTypes.COMPONENT_GEOMETRY | ComponentTypes.COMPONENT_TRANSFORM | ComponentTypes.COMPONENT_SKY;

    public string Name { get { return "SystemSkyBox"; } }

    private Camera mCamera;
    public SystemSkyBox(ref Camera pCam)
    {
      mCamera = pCam;
    }

    #region Implementing
    public void OnAction(Entity entity)
    {
      if ((entity.Mask & MASK) == MASK)
      {
        List<IComponent> components = entity.Components;
        IComponent geometry = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_GEOMETRY);
        IComponent transform = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_TRANSFORM);
        IComponent sky = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_SKY);
        Draw((ComponentGeometry)geometry, (ComponentTransform)transform, (ComponentSky)sky);
      }
    }
    #endregion
    /// <summary>
    /// The box is centred on the camera, so it is always seen from inside; each of the mesh's six
    /// faces gets its own image.
    /// </summary>
    public void Draw(ComponentGeometry pGeometry, ComponentTransform pTransform, ComponentSky pSky)
    {
      SystemRender.LoadMatrices(pTransform.Transform * Matrix4.CreateTranslation(mCamera.Position));
      GL.Enable(EnableCap.Texture2D);
      // Face i uses vertices 6i to 6i + 5; face 2 (Up), for example, draws vertices 12 to 17. The
      // mesh must hold six vertices for every image.
      for (int face = 0; face < pSky.Textures.Length; face++)
      {
        GL.BindTexture(TextureTarget.Texture2D, pSky.Textures[face]);
        pGeometry.Render(face * 6, 6);
      }
    }
  }
}
