/*
 * Draws a short-lived colored copy of the skeleton's mesh for a flash effect. Explode or Blink
 * sets a flag, and the next LateUpdate runs DoEffect. DoEffect copies the current mesh and
 * materials onto a hidden overlay object drawn one sorting order above the skeleton, then starts a
 * fade coroutine. FadeExplode fades and grows the copy, while FadeBlink holds it briefly. Both
 * then destroy the copied mesh and detach and hide the overlay.
 */
using UnityEngine;
using System.Collections.Generic;

[RequireComponent(typeof(SkeletonRenderer))]
public class SkeletonEffect : MonoBehaviour {

	Shader mShader;
	Shader mShaderGhost;
	GameObject mGo;
	MeshRenderer mMeshRenderer;
	MeshFilter mMeshFilter;
	Color32[] mColors;
	readonly Color32 BLACK = new Color32(0,0,0,0);

	public Color32 explodeColor = new Color32(19,0,255,255);
	public Color32 blinkColor = Color.white;

	/// <summary>
	/// Maps each source material to its effect copy so repeated effects reuse one copy per
	/// material.
	/// </summary>
	Dictionary<Material,Material> mMaterialTable = new Dictionary<Material, Material>();

	void Start () {
		mShader = Shader.Find("Spine/Skeleton");
		mShaderGhost = Shader.Find("Spine/SkeletonGhost");
		mMeshFilter = GetComponent<MeshFilter>();
		mMeshRenderer = GetComponent<MeshRenderer>();

		// Created once and reused by every effect; it stays inactive until DoEffect.
		mGo = new GameObject(gameObject.name + " Effect", typeof(MeshRenderer), typeof(MeshFilter));
        mGo.SetActive(false);
		mGo.hideFlags = HideFlags.HideInHierarchy;
	}

	bool explodeStart = false, blinkStart = false;

	public void Explode () {
		explodeStart = true;
	}

	public void Blink () {
		blinkStart = true;
	}

	/// <summary>
	/// Both flags are checked in one pass, so a Blink in the same frame as an Explode stops the
	/// explode coroutine just started.
	/// </summary>
	void LateUpdate () {
		if (explodeStart) {
			DoEffect(mShader, explodeColor, FadeExplode());
			explodeStart = false;
		}
		if (blinkStart) {
			DoEffect(mShaderGhost, blinkColor, FadeBlink());
			blinkStart = false;
		}
	}

	System.Collections.IEnumerator FadeExplode () {
		MeshFilter meshFilter = mGo.GetComponent<MeshFilter>();
		Vector3 scale = mGo.transform.localScale;
		Vector3 pos = mGo.transform.localPosition;
		// Runs for up to 70 frames. Each frame lerps by deltaTime*5, so at 60 fps about 8% of the
		// remaining color goes. It ends early once a frame begins with every alpha at 0.
		for (int t = 0; t < 70; t++) {
			bool breakout = true;
			for (int a = 0; a < mColors.Length; a++) {
				Color32 c = mColors[a];
				if (c.a > 0) {
					breakout = false;
				}
				mColors[a] = Color32.Lerp(c, BLACK,  Time.deltaTime*5f);
			}

			meshFilter.sharedMesh.colors32 = mColors;
			// X and y grow by 2% of the start scale per frame, so t=10 gives 1.2 times the size.
			mGo.transform.localScale = new Vector3(scale.x * (1f + .02f * t), scale.y * (1f + .02f * t), pos.z);
			mGo.transform.localPosition = new Vector3(pos.x, pos.y + .025f * t, pos.z);
			if (breakout) {
				break;
			}
			yield return null;
		}
		Destroy(meshFilter.sharedMesh);
		mGo.transform.parent = null;
		mGo.SetActive(false);
	}

	System.Collections.IEnumerator FadeBlink () {
		MeshFilter meshFilter = mGo.GetComponent<MeshFilter>();
		meshFilter.sharedMesh.colors32 = mColors;
		yield return new WaitForSeconds(.03f);
		Destroy(meshFilter.sharedMesh);
		mGo.transform.parent = null;
		mGo.SetActive(false);
	}

	public void DoEffect (Shader shader, Color32 color, System.Collections.IEnumerator routine) {
		Material[] materials = mMeshRenderer.sharedMaterials;
		for (int a = 0; a < materials.Length; a++) {
			Material material = materials[a];
			Material newMaterial;
			if (!mMaterialTable.ContainsKey(material)) {
				newMaterial = new Material(material);
				newMaterial.shader = shader;
				newMaterial.color = Color.white;
				if (newMaterial.HasProperty("_TextureFade")) {
					newMaterial.SetFloat("_TextureFade", 1f);
				}
				mMaterialTable.Add(material, newMaterial);
			}
			else {
				newMaterial = mMaterialTable[material];
				newMaterial.shader = shader;
				if (newMaterial.HasProperty("_TextureFade")) {
					newMaterial.SetFloat("_TextureFade", 1f);
				}
			}
			materials[a] = newMaterial;
		}

		// Stops a running fade so it cannot later destroy the new mesh or hide the overlay.
		StopAllCoroutines();
		mGo.SetActive(true);
		MeshRenderer meshRenderer = mGo.GetComponent<MeshRenderer>();
		MeshFilter meshFilter = mGo.GetComponent<MeshFilter>();
		meshRenderer.sharedMaterials = materials;
		meshRenderer.sortingLayerID = mMeshRenderer.sortingLayerID;
		meshRenderer.sortingOrder = mMeshRenderer.sortingOrder + 1;
		// Frees a copied mesh left behind by a fade that was stopped early.
		if (null != meshFilter.sharedMesh) {
			Destroy(meshFilter.sharedMesh);
		}
		meshFilter.sharedMesh = Instantiate(mMeshFilter.sharedMesh) as Mesh;
		// Shared with the fade coroutines, which write it back to the copied mesh.
		mColors = meshFilter.sharedMesh.colors32;

		// All channels zero keeps the mesh's own colors. Otherwise only vertices with nonzero
		// alpha take the tint, so invisible vertices stay invisible.
		if (color.a + color.r + color.g + color.b > 0) {
			for (int a = 0; a < mColors.Length; a++) {
				if (mColors[a].a > 0) {
					mColors[a] = color;
				}
			}
		}

		Transform goTransform = mGo.transform;
		goTransform.parent = transform;
		goTransform.localPosition = Vector3.zero;
		goTransform.localRotation = Quaternion.identity;
		goTransform.localScale = Vector3.one;

		// An iterator's body runs only once it is started, so the routine reads the overlay's
		// reset transform and the new mColors.
		StartCoroutine(routine);
	}

	/// <summary>
	/// Frees the overlay, its copied mesh and every cached material copy.
	/// </summary>
	void OnDestroy () {
		if (null == mGo) {
			return;
		}

		MeshFilter meshFilter = mGo.GetComponent<MeshFilter>();
		if (null != meshFilter && null != meshFilter.sharedMesh) {
			Destroy(meshFilter.sharedMesh);
		}

		foreach (Material material in mMaterialTable.Values) {
			Destroy(material);
		}
		Destroy(mGo);
	}
}
