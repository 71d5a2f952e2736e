using System.Drawing;
using Autodesk.Revit.DB;

namespace SoltaRix.Revit.Extentions.Common.Controls;

/// <summary>Отвечает за хранение информации о объекте</summary>
public class TreeNodeTagInfo {
  private ElementId _categoryId;
  private Bitmap _previewImage;
  private ElementId _typeId;
  private ElementId _familyId;

  /// <summary>
  /// Информация о узле
  /// </summary>
  /// <param name="catId">Идентификатор категории</param>
  /// <param name="typeId">Идентификатор типа</param>
  /// <param name="image">Картинка предпросмотра</param>
  public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image) {
    // With this constructor FamilyId stays null; use the four-argument constructor when the family
    // is known.
    _categoryId = catId;
    _typeId = typeId;
    _previewImage = image;
  }
  /// <summary>
  /// Neither constructor sets this flag, so it starts false. It is not tied to PreviewImage and
  /// does not change when the image is replaced.
  /// </summary>
  public bool NoImage { get; set; }

  public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image) {
    _categoryId = catId;
    _typeId = typeId;
    _familyId = famId;
    _previewImage = image;
  }

  /// <summary>
  /// Идентификатор типа
  /// </summary>
  public ElementId TypeId {
    get {
      return _typeId;
    }

    set {
      _typeId = value;
    }
  }

  /// <summary>
  /// Идентфификатор семейства
  /// </summary>
  public ElementId FamilyId {
    get {
      return _familyId;
    }

    set {
      _familyId = value;
    }
  }

  /// <summary>
  /// Картинка предпросмотра
  /// </summary>
  public Bitmap PreviewImage {
    get {
      return _previewImage;
    }

    // Any value is accepted here, including null.
    set {
      _previewImage = value;
    }
  }

  /// <summary>
  /// Идентификатор категории
  /// </summary>
  public ElementId CategoryId {
    get {
      return _categoryId;
    }

    set {
      _categoryId = value;
    }
  }
}
