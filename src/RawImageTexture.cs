/*
 * Start assigns the m_Texture field to this object's RawImage component.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class RawImageTexture : MonoBehaviour
{
    private RawImage m_RawImage;
    public Texture m_Texture;


	void Start()
	{
		m_RawImage = GetComponent<RawImage>();
		m_RawImage.texture = m_Texture;
	}
}
