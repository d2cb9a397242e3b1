/*
 * Declares a water displacement component that runs in edit mode and requires WaterBaseSM. It also
 * declares a wrapper that holds copies of a mesh's vertex and normal arrays.
 */
using UnityEngine;

namespace Nordarex.SKYMASTER
{
	[ExecuteInEditMode]
	[RequireComponent(typeof(WaterBaseSM))]
	public class GerstnerDisplaceSM : Displace
	{
	}
	
	public class MeshContainer
	{
		public Mesh     mesh;
		public Vector3[]   vertices;
		public Vector3[]   normals;
	
		public MeshContainer(Mesh m)
		{
			mesh = m;
			vertices = m.vertices;
			normals = m.normals;
		}
	
		/// <summary>
		/// Changes made to the copied arrays reach the mesh only when this writes them back.
		/// </summary>
		public void Update()
		{
			mesh.vertices = vertices;
			mesh.normals = normals;
		}
	}
}
