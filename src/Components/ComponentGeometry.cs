using System;
using System.Globalization;
using System.IO;
using System.Linq;
using OpenTK.Graphics.OpenGL;

namespace OpenGL_Game.Components
{
    /// <summary>
    /// A mesh read from a text file of triangles: five numbers a vertex, x y z u v, split by white
    /// space. CubeGeometry.txt holds six faces of two triangles each, in the order Front (-Z),
    /// Back (+Z), Up, Down, Right (+X), Left, which is the order of ComponentSky's images.
    /// </summary>
    class ComponentGeometry : IComponent
    {
        float[] vertices;

        public ComponentGeometry(string geometryName)
        {
            vertices = File.ReadAllText(geometryName)
                .Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                .Select(number => float.Parse(number, CultureInfo.InvariantCulture))
                .ToArray();
        }

        public float[] Vertices
        {
            get { return vertices; }
        }

        /// <summary>
        /// Draws count vertices from first on as triangles, with the texture that is bound.
        /// </summary>
        public void Render(int first, int count)
        {
            GL.Begin(PrimitiveType.Triangles);
            for (int i = first * 5; i < (first + count) * 5; i += 5)
            {
                GL.TexCoord2(vertices[i + 3], vertices[i + 4]);
                GL.Vertex3(vertices[i], vertices[i + 1], vertices[i + 2]);
            }
            GL.End();
        }

        public ComponentTypes ComponentType
        {
            get { return ComponentTypes.COMPONENT_GEOMETRY; }
        }
    }
}
