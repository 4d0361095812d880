// STAND-IN for the native time-tagger library (see common.h): what the measurement files share.
#pragma once
#include "common.h"

inline bool positive(int64_t v, const char* what) {
  if (v > 0) return true;
  tt_error(TT_ARGUMENT_ERROR, std::string(what) + " must be positive");
  return false;
}

// Creates a measurement after checking its tagger and channels, and registers and starts it.
template <class M, class... A> void* create(void* tagger, std::vector<int> channels, A... args) {
  Tagger* t = as_tagger(tagger);
  if (!t) return nullptr;
  std::lock_guard<std::recursive_mutex> l(t->mutex);
  if (!valid(t, channels)) return nullptr;
  M* m = new M(tagger, args...);
  for (int c : channels)
    if (c != CHANNEL_UNUSED && std::find(m->channels.begin(), m->channels.end(), c) == m->channels.end()) m->channels.push_back(c);
  m->finish_init();
  return static_cast<Iterator*>(m);
}

template <class T> inline void* array(std::vector<T> v) { return new Array<T>(std::move(v)); }

// n bin edges, width apart, from the first.
inline std::vector<int64_t> steps(int n, int64_t width, int64_t from) {
  std::vector<int64_t> r(n);
  for (int i = 0; i < n; i++) r[i] = from + i * width;
  return r;
}

// Locks the tagger of a measurement while its results are read.
#define READ(M)                                         \
  M* m = as<M>(a1);                                     \
  std::unique_lock<std::recursive_mutex> lock;          \
  if (m->tagger) lock = std::unique_lock<std::recursive_mutex>(m->tagger->mutex)

struct Measurement : Iterator {
  using Iterator::Iterator;
};

// The virtual channel of HeraldedG2's heralded coincidences (channels.cpp); channel gets its number.
Iterator* heralded_channel(void* tagger, int idler, int signal_1, int signal_2, int64_t window, int& channel);
