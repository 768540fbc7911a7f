namespace belsatec {
  namespace playlist4 {
    namespace proto {
    }
  }
}
