/*
 * Each frame, this picks one of GameManager's shared buy-slot strings and shows the matching
 * texture on the RawImage attached to the same GameObject. BuyNumber selects the slot, and the
 * switch maps the slot's item name to one of the public Texture fields. Start must run first,
 * because it caches the RawImage that Update writes to. A name that matches no case leaves
 * whatever texture was shown last.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class BuyImage : MonoBehaviour
{
    /// <summary>
    /// Cached once in Start. It stays null when the GameObject has no RawImage, and every case
    /// checks for that, so a missing component just means no texture is ever set.
    /// </summary>
    RawImage m_RawImage;

    /// <summary>
    /// Each of these nineteen textures is used by exactly one case, under the same lowercase name.
    /// An unassigned field sets the RawImage texture to null when its item comes up.
    /// </summary>
    public Texture amber;
    public Texture carpets;
    public Texture cattle;
    public Texture cheese;
    public Texture clay;
    public Texture fur;
    public Texture iron;
    public Texture lacquerware;
    public Texture rice;
    public Texture sheep;
    public Texture silk;
    public Texture spices;
    public Texture tea;
    public Texture wheat;
    public Texture wood;
    public Texture wool;
    public Texture camel;
    public Texture donkey;
    public Texture horse;

    /// <summary>
    /// BuyNumber 1, 2 and 3 read buy1, buy2 and buy3. Any other value, such as 0 or 4, reads
    /// buyAnimal.
    /// </summary>
    public int BuyNumber;

    // Start is called before the first frame update
    void Start()
    {
        m_RawImage = GetComponent<RawImage>();
    }

    // Update is called once per frame
    void Update()
    {
        string selectedBuyItem;
        // The slot is read again every frame, so a change to the GameManager string shows up on
        // the next Update without any notification.
        if (BuyNumber == 1) {
            selectedBuyItem = GameManager.buy1;
        } else if (BuyNumber == 2) {
            selectedBuyItem = GameManager.buy2;
        } else if (BuyNumber == 3) {
            selectedBuyItem = GameManager.buy3;
        } else {
            selectedBuyItem = GameManager.buyAnimal;
        }

        // The match is exact and case-sensitive, so "Amber" matches no case. A null string also
        // matches no case and does not throw.
        switch (selectedBuyItem){
            case "amber":
                if (m_RawImage != null) {
                    m_RawImage.texture = amber;
                }
                break;
            case "carpets":
                if (m_RawImage != null) {
                    m_RawImage.texture = carpets;
                }
                break;
            case "cattle":
                if (m_RawImage != null) {
                    m_RawImage.texture = cattle;
                }
                break;
            case "cheese":
                if (m_RawImage != null) {
                    m_RawImage.texture = cheese;
                }
                break;
            case "clay":
                if (m_RawImage != null) {
                    m_RawImage.texture = clay;
                }
                break;
            case "fur":
                if (m_RawImage != null) {
                    m_RawImage.texture = fur;
                }
                break;
            case "iron":
                if (m_RawImage != null) {
                    m_RawImage.texture = iron;
                }
                break;
            case "lacquerware":
                if (m_RawImage != null) {
                    m_RawImage.texture = lacquerware;
                }
                break;
            case "rice":
                if (m_RawImage != null) {
                    m_RawImage.texture = rice;
                }
                break;
            case "sheep":
                if (m_RawImage != null) {
                    m_RawImage.texture = sheep;
                }
                break;
            case "silk":
                if (m_RawImage != null) {
                    m_RawImage.texture = silk;
                }
                break;
            case "spices":
                if (m_RawImage != null) {
                    m_RawImage.texture = spices;
                }
                break;
            case "tea":
                if (m_RawImage != null) {
                    m_RawImage.texture = tea;
                }
                break;
            case "wheat":
                if (m_RawImage != null) {
                    m_RawImage.texture = wheat;
                }
                break;
            case "wood":
                if (m_RawImage != null) {
                    m_RawImage.texture = wood;
                }
                break;
            case "wool":
                if (m_RawImage != null) {
                    m_RawImage.texture = wool;
                }
                break;
            case "camel":
                if (m_RawImage != null) {
                    m_RawImage.texture = camel;
                }
                break;
            case "donkey":
                if (m_RawImage != null) {
                    m_RawImage.texture = donkey;
                }
                break;
            // This is the last case and there is no default, so unknown names fall through without
            // changing the image.
            case "horse":
                if (m_RawImage != null) {
                    m_RawImage.texture = horse;
                }
                break;
        }
    }
}
