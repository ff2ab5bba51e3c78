namespace TouchControlsKit
{
  /// <summary>
  /// Определяет, как может отправляться сообщение выборочным объектам.
  /// </summary>
  public enum SendingModes : byte
  {
    /// <summary>
    /// Вызовите функцию name на каждом поведении в этом игровом объекте.
    /// </summary>
    SendMessage = 0,
    /// <summary>
    /// Вызовите функцию name на каждом поведении в этом игровом объекте и каждом из его предков.
    /// </summary>
    SendMessageUpwards = 1,
    /// <summary>
    /// Вызовите функцию name на каждом поведении в этом игровом объекте или любом из его потомков.
    /// </summary>
    BroadcastMessage = 2
  }
  /// <summary>
  /// Указывает стандартные 9 якорных положения для объекта.
  /// </summary>
  public enum ControllerAnchor : byte
  {
    /// <summary>
    /// Верхний левый угол.
    /// </summary>
    UpperLeft = 0,
    /// <summary>
    /// Верхняя часть центра.
    /// </summary>
    UpperCenter = 1,
    /// <summary>
    /// Правый верхний угол.
    /// </summary>
    UpperRight = 2,
    /// <summary>
    /// Середина левой части.
    /// </summary>
    MiddleLeft = 3,
    /// <summary>
    /// Середина центра.
    /// </summary>
    MiddleCenter = 4,
    /// <summary>
    /// Центр правой части экрана.
    /// </summary>
    MiddleRight = 5,
    /// <summary>
    /// Нижний левый угол.
    /// </summary>
    LowerLeft = 6,
    /// <summary>
    /// Дно центра.
    /// </summary>
    LowerCenter = 7,
    /// <summary>
    /// Правый нижний угол.
    /// </summary>
    LowerRight = 8
  }
}
