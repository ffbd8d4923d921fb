/*
 * Draws each entity that has a position, geometry, texture and transform. OnAction picks out those
 * four components, and Draw builds the model matrix and draws the whole mesh with the entity's
 * texture. SystemSkyBox uses LoadMatrices too, so both get the same view and projection.
 */
using OpenGL_Game.Components;
using OpenGL_Game.Objects;
using OpenGL_Game.Scenes;
using System.Collections.Generic;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace OpenGL_Game.Systems
{
  class SystemRender : ISystem
  {
    private const ComponentTypes MASK = ComponentTypes.COMPONENT_POSITION | ComponentTypes.COMPONENT_GEOMETRY | ComponentTypes.COMPONENT_TEXTURE | ComponentTypes.COMPONENT_TRANSFORM;

    public string Name { get { return "SystemRender"; } }

    #region Implementing
    public void OnAction(Entity entity)
    {
      // All four bits must be set; an entity missing any one of them is skipped, not drawn without
      // it.
      if ((entity.Mask & MASK) == MASK)
      {
        List<IComponent> components = entity.Components;
        // Find returns the first component of each type, so a second component of the same type is
        // ignored.
        IComponent place = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_POSITION);
        IComponent geometry = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_GEOMETRY);
        IComponent texture = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_TEXTURE);
        IComponent transform = components.Find(component => component.ComponentType == ComponentTypes.COMPONENT_TRANSFORM);
        Draw((ComponentPosition)place, (ComponentGeometry)geometry, (ComponentTexture)texture, (ComponentTransform)transform);
      }
    }
    #endregion
    /// <summary>
    /// The model matrix is the transform, then the translation to the entity's position.
    /// </summary>
    public void Draw(ComponentPosition pPos, ComponentGeometry pGeometry, ComponentTexture pTexture, ComponentTransform pTransform)
    {
      // OpenTK multiplies row vectors, so the left factor applies first: the mesh is scaled and
      // rotated about its own origin, then moved to the position.
      LoadMatrices(pTransform.Transform * Matrix4.CreateTranslation(pPos.Position));
      GL.Enable(EnableCap.Texture2D);
      GL.BindTexture(TextureTarget.Texture2D, pTexture.Texture);
      // There are five floats to a vertex, so this draws Length / 5 vertices; the 180-float cube,
      // for example, draws 36.
      pGeometry.Render(0, pGeometry.Vertices.Length / 5);
    }

    /// <summary>
    /// Loads model * view as the model-view matrix and the game's projection, both read through
    /// GameScene.gameInstance.
    /// </summary>
    public static void LoadMatrices(Matrix4 model)
    {
      GameScene game = GameScene.gameInstance;
      // Row-vector order again: the model matrix applies first, then the camera's view.
      Matrix4 modelView = model * game.view;
      GL.MatrixMode(MatrixMode.Projection);
      GL.LoadMatrix(ref game.projection);
      GL.MatrixMode(MatrixMode.Modelview);
      GL.LoadMatrix(ref modelView);
    }
  }
}
