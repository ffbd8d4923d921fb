/*
 * Reads the cube mesh file and checks that it holds 36 vertices of five numbers each. Every corner
 * coordinate must be ±1, each face's six vertices must lie flat on their own side in the sky-box
 * order, and texture coordinates must be within 0 to 1.
 */
using OpenGL_Game.Components;
using Xunit;

namespace OpenGL_Game.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void CubeFileHoldsSixFacesInTheSkyBoxOrder()
        {
            float[] vertices = new ComponentGeometry("Geometry/CubeGeometry.txt").Vertices;
            Assert.Equal(6 * 6 * 5, vertices.Length);

            // Front (-Z), Back (+Z), Up, Down, Right (+X), Left: the axis each face lies across and
            // its side.
            int[] axis = { 2, 2, 1, 1, 0, 0 };
            float[] side = { -1, 1, 1, -1, 1, -1 };
            for (int vertex = 0; vertex < 36; vertex++)
            {
                int face = vertex / 6;
                for (int coordinate = 0; coordinate < 3; coordinate++)
                    Assert.Equal(1, System.Math.Abs(vertices[vertex * 5 + coordinate]));
                // Face 4 (Right), for example, must have x = +1 for vertices 24 to 29.
                Assert.Equal(side[face], vertices[vertex * 5 + axis[face]]);
                Assert.InRange(vertices[vertex * 5 + 3], 0, 1);
                Assert.InRange(vertices[vertex * 5 + 4], 0, 1);
            }
        }
    }
}
